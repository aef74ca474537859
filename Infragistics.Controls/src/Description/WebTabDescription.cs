/*
 * Describes a single tab with a panel string plus selected and disabled flags. Each setter stores
 * the value and passes the property name to MarkDirty, and those names are the same ones used as
 * keys in the tab metadata table.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabDescription : Description
	{
		private string _panel;
		private bool _selected;
		private bool _disabled;

		public virtual string Type
		{
			get
			{
				return "WebTab";
			}
		}
		[ClientName("panel")]
		public string Panel
		{
			get
			{
				return _panel;
			}
			set
			{
				_panel = value;
				MarkDirty("Panel");
			}
		}
		[ClientName("selected")]
		public bool Selected
		{
			get
			{
				return _selected;
			}
			set
			{
				_selected = value;
				MarkDirty("Selected");
			}
		}
		[ClientName("disabled")]
		public bool Disabled
		{
			get
			{
				return _disabled;
			}
			set
			{
				_disabled = value;
				MarkDirty("Disabled");
			}
		}
		}
}
