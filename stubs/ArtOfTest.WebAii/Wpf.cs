// Stand-in for the ArtOfTest.WebAii test framework, which no registry serves: a WPF application is a
// process, and its windows are read from the XML visual tree that the process publishes in the temp
// folder, in a file named after its process id.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using ArtOfTest.WebAii.Silverlight;

namespace ArtOfTest.WebAii.Wpf
{
	public class WpfApplication
	{
		private readonly Process _process;

		internal WpfApplication(Process process)
		{
			this._process = process;
		}

		public void Quit()
		{
			this._process.Kill();
			this._process.WaitForExit();
		}

		public WpfWindow WaitForWindow(string caption)
		{
			string tree = Path.Combine(Path.GetTempPath(), this._process.Id + ".xml");
			Stopwatch waited = Stopwatch.StartNew();
			while (!this._process.HasExited && waited.Elapsed < TimeSpan.FromSeconds(10))
			{
				XElement window = File.Exists(tree) ? XElement.Load(tree).Elements("Window").FirstOrDefault(w => (string)w.Attribute("Title") == caption) : null;
				if (window != null)
				{
					return new WpfWindow(new VisualFind(window));
				}
				Thread.Sleep(100);
			}
			throw new TimeoutException("No window \"" + caption + "\" in process " + this._process.Id + ".");
		}
	}

	public class WpfWindow
	{
		public WpfWindow(VisualFind find)
		{
			this.Find = find;
		}

		public VisualFind Find { get; private set; }
	}
}
