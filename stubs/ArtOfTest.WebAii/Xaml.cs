// Stand-in for the ArtOfTest.WebAii test framework, which no registry serves: XAML elements found in a
// window's visual tree by XamlPath.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ArtOfTest.WebAii.Wpf;

namespace ArtOfTest.WebAii.Controls.Xaml
{
	public class XamlApplication
	{
		public XamlApplication(WpfApplication application)
		{
			this.OwnerApplication = application;
		}

		public WpfApplication OwnerApplication { get; private set; }
	}
}

namespace ArtOfTest.WebAii.Controls.Xaml.Wpf
{
	public class RadioButton : ArtOfTest.WebAii.Silverlight.FrameworkElement
	{
	}
}

namespace ArtOfTest.WebAii.Silverlight
{
	public class FrameworkElement
	{
		internal XElement Element;

		public override string ToString()
		{
			return this.Element.ToString();
		}
	}

	public class XamlFindExpression
	{
		internal readonly List<(string Tag, int Index)> Steps = new List<(string Tag, int Index)>();

		/// <summary>
		/// This stub reads only a single XamlPath=/tag[index]/... clause, whereas the library's
		/// XamlFindExpression also takes other find clauses, which this parse does not handle.
		/// </summary>
		public XamlFindExpression(string expression)
		{
			foreach (string step in expression.Substring("XamlPath=/".Length).Split('/'))
			{
				int open = step.IndexOf('[');
				this.Steps.Add((step.Substring(0, open), int.Parse(step.Substring(open + 1, step.Length - open - 2))));
			}
		}
	}

	public class VisualFind
	{
		private readonly XElement _root;

		public VisualFind(XElement root)
		{
			this._root = root;
		}

		public T ByExpression<T>(XamlFindExpression expression) where T : FrameworkElement, new()
		{
			XElement element = this._root;
			foreach ((string tag, int index) in expression.Steps)
			{
				element = element.Elements().Where(e => e.Name.LocalName.ToLowerInvariant() == tag).ElementAtOrDefault(index);
				if (element == null)
				{
					return null;
				}
			}
			return new T { Element = element };
		}
	}

	public class XamlElementContainer
	{
		public XamlElementContainer(VisualFind find)
		{
			this.Find = find;
		}

		public VisualFind Find { get; private set; }

		public T Get<T>(string expression) where T : FrameworkElement, new()
		{
			return this.Find.ByExpression<T>(new XamlFindExpression(expression));
		}
	}
}
