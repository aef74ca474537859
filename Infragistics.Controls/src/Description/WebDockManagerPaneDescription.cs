/*
 * Abstract base for dock manager panes, holding only a name. Derived panes such as the document
 * host override Type and add their own settings. Setting Name marks it dirty under the key Name.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class WebDockManagerPaneDescription : Description
	{
		private string _name;

		public virtual string Type
		{
			get
			{
				return "WebDockManagerPane";
			}
		}

		public WebDockManagerPaneDescription()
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

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerPane";
	}
}
