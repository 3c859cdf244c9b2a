/*
 * Passes the text stored under the key Code, with the arguments, to a new ScriptEngine.
 */
using Produire;

partial class MainClass
{
	void RunCode(string[] a)
	{
		// A fresh engine is made per call and not kept afterwards.
		new ScriptEngine().Run(rm.GetString("Code"), a);
	}
}
