/*
 * Holds the nine text labels the dock manager can show, from Close and Pin through MoreTabs, Panes
 * and Documents. Each label is null until set. Every setter stores the value and calls MarkDirty
 * with its property name, which matches the key in this type's metadata table. ClientName gives
 * the lower-camel name used on the client side. Unlike the layout and pane descriptions, this type
 * declares no marshal-by-value fields.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDockManagerResourceStringsDescription : Description
	{
		private string _close;

		private string _pin;

		private string _unpin;

		private string _maximize;

		private string _minimize;

		private string _moreOptions;

		private string _moreTabs;

		private string _panes;

		private string _documents;

		public virtual string Type
		{
			get
			{
				return "WebDockManagerResourceStrings";
			}
		}

		public WebDockManagerResourceStringsDescription()
		{
		}

		[ClientName("close")]
		public string Close
		{
			get
			{
				return this._close;
			}
			set
			{
				this._close = value;
				// Keep this key equal to the property name and to the Close key in the metadata
				// table, as every other setter here does.
				base.MarkDirty("Close");
			}
		}

		[ClientName("pin")]
		public string Pin
		{
			get
			{
				return this._pin;
			}
			set
			{
				this._pin = value;
				base.MarkDirty("Pin");
			}
		}

		[ClientName("unpin")]
		public string Unpin
		{
			get
			{
				return this._unpin;
			}
			set
			{
				this._unpin = value;
				base.MarkDirty("Unpin");
			}
		}

		[ClientName("maximize")]
		public string Maximize
		{
			get
			{
				return this._maximize;
			}
			set
			{
				this._maximize = value;
				base.MarkDirty("Maximize");
			}
		}

		[ClientName("minimize")]
		public string Minimize
		{
			get
			{
				return this._minimize;
			}
			set
			{
				this._minimize = value;
				base.MarkDirty("Minimize");
			}
		}

		[ClientName("moreOptions")]
		public string MoreOptions
		{
			get
			{
				return this._moreOptions;
			}
			set
			{
				this._moreOptions = value;
				base.MarkDirty("MoreOptions");
			}
		}

		[ClientName("moreTabs")]
		public string MoreTabs
		{
			get
			{
				return this._moreTabs;
			}
			set
			{
				this._moreTabs = value;
				base.MarkDirty("MoreTabs");
			}
		}

		[ClientName("panes")]
		public string Panes
		{
			get
			{
				return this._panes;
			}
			set
			{
				this._panes = value;
				base.MarkDirty("Panes");
			}
		}

		[ClientName("documents")]
		public string Documents
		{
			get
			{
				return this._documents;
			}
			set
			{
				this._documents = value;
				base.MarkDirty("Documents");
			}
		}
	}
}
