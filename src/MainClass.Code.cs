using Produire;

partial class MainClass
{
	void RunCode(string[] a)
	{
		ScriptEngine se = new ScriptEngine();
		se.Run(rm.GetString("Code"), a);
	}
}
