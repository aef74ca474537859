/*
 * Holds the settings of a dock manager layout: a name, one root split pane and an array of
 * floating split panes. Each setter stores the value and calls MarkDirty with the property name,
 * which matches the key in the layout's metadata table. Assigning the same value again still marks
 * the property dirty.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDockManagerLayoutDescription : Description
	{
		private string _name;

		private WebSplitPaneDescription _rootPane;

		private WebSplitPaneDescription[] _floatingPanes;

		public virtual string Type
		{
			get
			{
				return "WebDockManagerLayout";
			}
		}

		public WebDockManagerLayoutDescription()
		{
		}

		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				base.MarkDirty("Name");
			}
		}

		[ClientName("rootPane")]
		public WebSplitPaneDescription RootPane
		{
			get
			{
				return this._rootPane;
			}
			set
			{
				this._rootPane = value;
				base.MarkDirty("RootPane");
			}
		}

		[ClientName("floatingPanes")]
		public WebSplitPaneDescription[] FloatingPanes
		{
			get
			{
				return this._floatingPanes;
			}
			set
			{
				// The array is stored as given, without a copy. Later edits to its elements do not
				// call MarkDirty.
				this._floatingPanes = value;
				base.MarkDirty("FloatingPanes");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerLayout";
	}
}
