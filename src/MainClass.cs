/*
 * Loads assemblies stored as byte-array resources, caches them by full name, and supplies them to
 * the runtime through an assembly-resolve handler before Main starts the program.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using Produire;

partial class MainClass
{
/// <summary>
/// Cache of loaded assemblies, keyed by full name.
/// </summary>
static Dictionary<string,Assembly> list = new Dictionary<string,Assembly>();

static ResourceManager rm
= new ResourceManager("simple_rename",
	typeof(MainClass).Assembly);

static Assembly Resolve(object a, ResolveEventArgs b)
{
	string name = b.Name;
	if (!list.ContainsKey(name))
	{
		try
		{
			// The requested name is also the resource key; any load failure is swallowed, so the
			// result is null.
			Assembly newA = Assembly.Load((byte[])rm.GetObject(name));
			list[newA.FullName]=newA;
		}
		catch{}
	}
	
	Assembly found;
	list.TryGetValue(name, out found);
	return found;
}


 static MainClass ()
 {
 // Hooked before the loads, so lookups the runtime cannot satisfy go to Resolve.
 AppDomain.CurrentDomain.AssemblyResolve += Resolve;
  Assembly a = Assembly.Load((byte[])
  	rm.GetObject("utopiatHost"));
  list[a.FullName]=a; 
  a = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
  list[a.FullName]=a; 
  a = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
  list[a.FullName]=a;
  
 }
 
 [STAThread]
	public static void Main(string[] a)
	{

	Application.EnableVisualStyles();
	Application.SetCompatibleTextRenderingDefault(false);
	
	new MainClass().RunCode(a);
	}
	
}
