/*
 * Defines a test whose coded step shuts down the active application and then attaches the manager
 * to a running process named IntegrationTestingApp. Applications is built lazily over the current
 * manager, and its window wrapper follows the manager's active application.
 */
namespace TestProject17
{
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Design;
    using ArtOfTest.WebAii.Design.Execution;
    using ArtOfTest.WebAii.Wpf.Win32;
    using ArtOfTest.WebAii.Win32;
    using ArtOfTest.WebAii.Win32.Controls;
    using ArtOfTest.WebAii.Win32.Dialogs;
    using ArtOfTest.WebAii.Win32.KeyboardMouse;
    using System.Diagnostics;
    using System.Linq;
    
    
    /// <summary>
    /// The WpfTest test class.
    /// </summary>
    public class WpfTest : BaseWebAiiTest
    {
        private TestProject17.Applications _applications;
        public TestProject17.Applications Applications
        {
            get
            {
                // Builds the wrapper only on first use and then reuses it, since it reads the
                // active application anew on each access.
                if ((this._applications == null))
                {
                    this._applications = new TestProject17.Applications(ArtOfTest.WebAii.Core.Manager.Current);
                }
                return this._applications;
            }
        }
        /// <summary>
        /// New Coded Step
        /// </summary>
        [CodedStep("New Coded Step")]
        public void WpfTest_CodedStep()
        {
            // Ends the currently active application before the step looks for a process to attach
            // to.
            ActiveApplication.Quit();
            
            // The query runs when FirstOrDefault enumerates it; if several processes share the
            // name, the first one returned by GetProcesses is chosen.
            var procs = from p in Process.GetProcesses() where p.ProcessName == "IntegrationTestingApp" select p;
            Manager.ConnectToApplication(procs.FirstOrDefault(), null);
        }
    }
}
