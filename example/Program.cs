// Does the part of the test runner that loads WpfTest, which can't be had here: it starts the
// application under test and connects a manager to it, starts the restarted instance that the coded
// step looks for, runs the step and shows what the step's mappings find.
using System;
using System.Diagnostics;
using System.IO;
using ArtOfTest.WebAii.Controls.Xaml.Wpf;
using ArtOfTest.WebAii.Core;

namespace TestProject17.Example
{
	public static class Program
	{
		public static void Main()
		{
			string application = Path.Combine(AppContext.BaseDirectory, "IntegrationTestingApp");
			Process first = Process.Start(application);
			new Manager().ConnectToApplication(first, null);
			Process second = Process.Start(application);

			WpfTest test = new WpfTest();
			test.WpfTest_CodedStep();
			Console.WriteLine("First instance, process " + first.Id + ", has exited: " + first.HasExited);
			Console.WriteLine("Second instance, process " + second.Id + ", runs: " + !second.HasExited);

			Applications.IntegrationTestingAppexeApplication.MainWindowWindow window = test.Applications.IntegrationTestingAppexe.MainWindow;
			Console.WriteLine("x2Radiobutton: " + window.x2Radiobutton);
			Console.WriteLine("x3Radiobutton: " + window.x3Radiobutton);
			Console.WriteLine("Expressions.x2Radiobutton: " + window.Find.ByExpression<RadioButton>(window.Expressions.x2Radiobutton));
			Console.WriteLine("Expressions.x3Radiobutton: " + window.Find.ByExpression<RadioButton>(window.Expressions.x3Radiobutton));
			test.ActiveApplication.Quit();
		}
	}
}
