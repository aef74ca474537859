/*
 * Describes a dock manager tab group pane: an id, a pane type, an array of content pane
 * descriptions, a size, a selected index and two flags. It derives from the dock manager pane
 * description, overrides Type, and is flagged for by-value marshalling as TabGroupPane. Every
 * setter stores the value and reports the property name to MarkDirty, keeping those names equal to
 * the metadata keys.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabGroupPaneDescription : WebDockManagerPaneDescription
	{
		private string _id;
		private string _paneType;
		private WebContentPaneDescription[] _panes;
		private double _size;
		private double _selectedIndex;
		private bool _allowEmpty;
		private bool _isMaximized;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TabGroupPane";

		public override string Type
		{
			get
			{
				return "WebTabGroupPane";
			}
		}
		[ClientName("id")]
		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
				MarkDirty("Id");
			}
		}
		/// <summary>
		/// Held as a plain string. The metadata lists SplitPane, ContentPane, TabGroupPane and
		/// DocumentHost as its names.
		/// </summary>
		[ClientName("paneType")]
		public string PaneType
		{
			get
			{
				return _paneType;
			}
			set
			{
				_paneType = value;
				MarkDirty("PaneType");
			}
		}
		/// <summary>
		/// The setter keeps the caller's array reference, so later edits to elements inside that
		/// array do not pass through MarkDirty.
		/// </summary>
		[ClientName("panes")]
		public WebContentPaneDescription[] Panes
		{
			get
			{
				return _panes;
			}
			set
			{
				_panes = value;
				MarkDirty("Panes");
			}
		}
		[ClientName("size")]
		public double Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
				MarkDirty("Size");
			}
		}
		/// <summary>
		/// Stored as a double, matching the metadata's Number:double entry.
		/// </summary>
		[ClientName("selectedIndex")]
		public double SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{
				_selectedIndex = value;
				MarkDirty("SelectedIndex");
			}
		}
		[ClientName("allowEmpty")]
		public bool AllowEmpty
		{
			get
			{
				return _allowEmpty;
			}
			set
			{
				_allowEmpty = value;
				MarkDirty("AllowEmpty");
			}
		}
		[ClientName("isMaximized")]
		public bool IsMaximized
		{
			get
			{
				return _isMaximized;
			}
			set
			{
				_isMaximized = value;
				MarkDirty("IsMaximized");
			}
		}
		}
}
