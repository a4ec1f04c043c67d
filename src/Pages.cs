/*
 * Holds the test manager for page access, set in the constructor, but offers no page members that
 * read it yet.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

namespace TestProject17
{
	/// <summary>
	/// Contains page instances.
	/// </summary>
	public class Pages
	{
		#region Fields
		private ArtOfTest.WebAii.Core.Manager _manager;
		#endregion

		#region Constructors
		public Pages(ArtOfTest.WebAii.Core.Manager manager)
		{
			this._manager = manager;
		}
		#endregion

	}
}
