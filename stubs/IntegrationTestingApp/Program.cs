// Stand-in for IntegrationTestingApp.exe, the WPF application under test, which can't run on these
// machines: it publishes the visual tree of its main window, MainWindow.xml, where the framework
// stand-in reads it (the temp folder, a file named after the process id), then runs until it is ended.
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;

namespace IntegrationTestingApp
{
	public static class Program
	{
		public static void Main()
		{
			string tree = Path.Combine(Path.GetTempPath(), Environment.ProcessId + ".xml");
			new XElement("Windows", XElement.Load(Path.Combine(AppContext.BaseDirectory, "MainWindow.xml"))).Save(tree + ".new");
			File.Move(tree + ".new", tree, true);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
