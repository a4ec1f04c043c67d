/*
 * Gives tests typed access to controls in the running IntegrationTestingApp WPF application. The
 * outer class holds the test manager, and each read of IntegrationTestingAppexe wraps whatever
 * application that manager currently treats as active. From there, MainWindow waits for the window
 * named "MainWindow" and exposes two radio buttons located by fixed XAML visual-tree paths.
 * ExpressionDefinitions repeats those paths as find expressions for use outside the property
 * getters.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Controls.Xaml;
using ArtOfTest.WebAii.Controls.Xaml.Wpf;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Wpf;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Win32.Controls;
using ArtOfTest.WebAii.ControlExtenders;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.ApplicationModel;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Wpf.Win32;
using ArtOfTest.WebAii.Wpf.Win32.Controls;
using ArtOfTest.WebAii.Wpf.Win32.Wpf;

namespace TestProject17
{
	public class Applications
	{
		/// <summary>
		/// Set once in the constructor and read on each access to IntegrationTestingAppexe, so the
		/// wrapper follows the manager's current active application.
		/// </summary>
		private ArtOfTest.WebAii.Core.Manager _manager;

		public Applications(ArtOfTest.WebAii.Core.Manager manager)
		{
			this._manager = manager;
		}

		/// <summary>
		/// Application added: IntegrationTestingApp.exe
		/// </summary>
		public IntegrationTestingAppexeApplication IntegrationTestingAppexe
		{
			get
			{
				// A new wrapper is built on every read, so if the manager switches its active
				// application, later reads bind to the new one.
				return new IntegrationTestingAppexeApplication(this._manager.ActiveApplication);
			}
		}

		/// <summary>
		/// Lists available mapped instances for application IntegrationTestingApp
		/// </summary>
		public class IntegrationTestingAppexeApplication : XamlApplication
		{

			public IntegrationTestingAppexeApplication(ArtOfTest.WebAii.Wpf.WpfApplication application) : base(application)
			{
			}

			/// <summary>
			/// Window MainWindow
			/// </summary>
			public MainWindowWindow MainWindow
			{
				get
				{
					// Every read waits for the window again and wraps a fresh find scope, so
					// radio-button lookups on the returned object search only inside that window.
					return new MainWindowWindow(this.OwnerApplication.WaitForWindow("MainWindow").Find);
				}
			}
			/// <summary>Window: MainWindow</summary>
			public class MainWindowWindow : XamlElementContainer
			{

				public MainWindowWindow(ArtOfTest.WebAii.Silverlight.VisualFind find) : base(find)
				{
				}

				public ExpressionDefinitions  Expressions
				{
					get
					{
						// Returns a new container on each read, so its expression fields are never
						// shared between callers.
						return new ExpressionDefinitions();
					}
				}

				/// <summary>
				/// RadioButton (XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[2])
				/// </summary>
				public ArtOfTest.WebAii.Controls.Xaml.Wpf.RadioButton x2Radiobutton
				{
					get
					{
						// The lookup walks the visual tree by child position at each level, so
						// adding or reordering elements in the window layout changes which control
						// this path reaches.
						return this.Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.RadioButton>("XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[2]");
					}
				}

				/// <summary>
				/// RadioButton (XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[3])
				/// </summary>
				public ArtOfTest.WebAii.Controls.Xaml.Wpf.RadioButton x3Radiobutton
				{
					get
					{
						// Matches x2Radiobutton's path except for the last index, which selects
						// the next radio button in the same inner stack panel.
						return this.Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.RadioButton>("XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[3]");
					}
				}

				/// <summary>Expression Container Class (used for Intellisense for expressions) </summary>
				public class ExpressionDefinitions
				{
					/// <summary>
					/// These paths copy the property getters' strings, so a layout change must
					/// update both places or they point at different controls.
					/// </summary>
					public XamlFindExpression x2Radiobutton = new XamlFindExpression("XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[2]");
					public XamlFindExpression x3Radiobutton = new XamlFindExpression("XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/scrollviewer[0]/grid[0]/scrollcontentpresenter[0]/stackpanel[0]/stackpanel[4]/stackpanel[0]/radiobutton[3]");
				}
			}
            
		}
	}
}
