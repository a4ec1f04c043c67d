// Stand-in for the ArtOfTest.WebAii test framework, which no registry serves: the manager, which holds
// the application under test, and the base of coded tests.
using System;
using System.Diagnostics;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Wpf;

namespace ArtOfTest.WebAii.Core
{
	public class Manager
	{
		public Manager()
		{
			Manager.Current = this;
		}

		public static Manager Current { get; private set; }

		public WpfApplication ActiveApplication { get; private set; }

		public WpfApplication ConnectToApplication(Process process, string windowTitle)
		{
			if (process == null)
			{
				throw new ArgumentNullException(nameof(process));
			}
			this.ActiveApplication = new WpfApplication(process);
			return this.ActiveApplication;
		}
	}
}

namespace ArtOfTest.WebAii.Design
{
	public class BaseWebAiiTest
	{
		public Manager Manager
		{
			get { return Manager.Current; }
		}

		public WpfApplication ActiveApplication
		{
			get { return this.Manager.ActiveApplication; }
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class CodedStepAttribute : Attribute
	{
		public CodedStepAttribute(string description)
		{
		}
	}
}
