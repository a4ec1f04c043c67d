/*
 * Holds the test manager for desktop application access but offers no members that use it yet.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.ApplicationModel;


namespace TestProject17
{
	public class DesktopApplications
	{
		private ArtOfTest.WebAii.Core.Manager _manager;
		public DesktopApplications(ArtOfTest.WebAii.Core.Manager manager)
		{
			this._manager = manager;
		}
	}
}
