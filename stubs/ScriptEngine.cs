// Stand-in for the engine's ProduireCore: not the engine, Run only echoes its input.
using System;

namespace Produire
{
public class ScriptEngine
{
	public void Run(string code, string[] a)
	{
		Console.WriteLine(code);
		foreach (string s in a) Console.WriteLine(s);
	}
}
}
