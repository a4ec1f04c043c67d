/*
 * The tests start IntegrationTestingApp instances, connect a new Manager to the first, and check
 * what WpfTest's coded step does to them and what the main window mappings find. Every started
 * process is recorded so that Dispose can end it. Tests that need a second instance start it
 * themselves before the step runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ArtOfTest.WebAii.Controls.Xaml.Wpf;
using ArtOfTest.WebAii.Core;
using Xunit;

namespace TestProject17.Tests
{
	// One class, so that the tests, which all start the application, run one after another.
	public class WpfTestTests : IDisposable
	{
		/// <summary>
		/// Holds every process Start launched, in launch order, so index 0 is the one Connect
		/// attached to.
		/// </summary>
		private readonly List<Process> _started = new List<Process>();

		private Process Start()
		{
			Process process = Process.Start(Path.Combine(AppContext.BaseDirectory, "IntegrationTestingApp"));
			this._started.Add(process);
			return process;
		}

		private WpfTest Connect()
		{
			// The Manager constructor makes itself Manager.Current, so it is created before the
			// WpfTest.
			new Manager().ConnectToApplication(this.Start(), null);
			return new WpfTest();
		}

		public void Dispose()
		{
			foreach (Process process in this._started)
			{
				process.Kill();
				process.WaitForExit();
			}
		}

		[Fact]
		public void CodedStepQuitsTheActiveInstanceAndConnectsToTheRestartedOne()
		{
			WpfTest test = this.Connect();
			Process first = this._started[0];
			// Read before the second instance starts, so it can be compared with what the same
			// mapping finds after the step.
			string before = test.Applications.IntegrationTestingAppexe.MainWindow.x2Radiobutton.ToString();
			Process second = this.Start();

			test.WpfTest_CodedStep();

			Assert.True(first.HasExited);
			// Both instances publish the same MainWindow.xml, so equal XML shows the mapping now
			// resolves in the second instance.
			Assert.Equal(before, test.Applications.IntegrationTestingAppexe.MainWindow.x2Radiobutton.ToString());
			test.ActiveApplication.Quit();
			Assert.True(second.HasExited);
		}

		[Fact]
		public void CodedStepWithNoOtherInstanceQuitsAndThrows()
		{
			WpfTest test = this.Connect();

			Assert.Throws<ArgumentNullException>(() => test.WpfTest_CodedStep());

			Assert.True(this._started[0].HasExited);
			// The active application still names the exited first process, so the window lookup
			// times out instead of finding a window.
			Assert.Throws<TimeoutException>(() => test.Applications.IntegrationTestingAppexe.MainWindow);
		}

		[Fact]
		public void RadioButtonsAreFoundByPropertyAndByExpression()
		{
			Applications.IntegrationTestingAppexeApplication.MainWindowWindow window = this.Connect().Applications.IntegrationTestingAppexe.MainWindow;

			Assert.Equal("<RadioButton Content=\"x2\" />", window.x2Radiobutton.ToString());
			Assert.Equal("<RadioButton Content=\"x3\" />", window.x3Radiobutton.ToString());
			Assert.Equal(window.x2Radiobutton.ToString(), window.Find.ByExpression<RadioButton>(window.Expressions.x2Radiobutton).ToString());
			Assert.Equal(window.x3Radiobutton.ToString(), window.Find.ByExpression<RadioButton>(window.Expressions.x3Radiobutton).ToString());
			// ByExpression returns null at the first step with no match, so a path that matches
			// nothing gives null rather than an exception.
			Assert.Null(window.Get<RadioButton>("XamlPath=/border[0]/radiobutton[0]"));
		}
	}
}
