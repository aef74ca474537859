/*
 * Describes a section header on top of DefinitionBaseDescription, with selected background colors,
 * four integer paddings, a collapsable flag and a summary display mode. Every setter stores its
 * value and calls MarkDirty with the property name, with no range or equality check. Type returns
 * SectionHeader, the key its metadata class registers under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SectionHeaderDescription : DefinitionBaseDescription
	{
	
	public override string Type
	{
		get
		{
			return "SectionHeader";
		}
	}
	

		/// <summary>
		/// Brush values are kept as strings here; the metadata marks both entries as Brush.
		/// </summary>
		private string _selectedBackground;
		private string _actualSelectedBackground;
		/// <summary>
		/// Paddings start at 0 and accept any int, negative values included, because the setters do
		/// not clamp.
		/// </summary>
		private int _paddingLeft;
		private int _paddingTop;
		private int _paddingRight;
		private int _paddingBottom;
		/// <summary>
		/// Stays false until IsCollapsable is set.
		/// </summary>
		private bool _isCollapsable;
		private string _summaryDisplayMode;
	public SectionHeaderDescription()
	{
	}

	
		[ClientName("selectedBackground")]
			public string  SelectedBackground { get { return this._selectedBackground; } set { this._selectedBackground = value; this.MarkDirty("SelectedBackground"); } }

	
		[ClientName("actualSelectedBackground")]
			public string  ActualSelectedBackground { get { return this._actualSelectedBackground; } set { this._actualSelectedBackground = value; this.MarkDirty("ActualSelectedBackground"); } }

	
		[ClientName("paddingLeft")]
			public int PaddingLeft { get { return this._paddingLeft; } set { this._paddingLeft = value; this.MarkDirty("PaddingLeft"); } }

	
		[ClientName("paddingTop")]
			public int PaddingTop { get { return this._paddingTop; } set { this._paddingTop = value; this.MarkDirty("PaddingTop"); } }

	
		[ClientName("paddingRight")]
			public int PaddingRight { get { return this._paddingRight; } set { this._paddingRight = value; this.MarkDirty("PaddingRight"); } }

	
		[ClientName("paddingBottom")]
			public int PaddingBottom { get { return this._paddingBottom; } set { this._paddingBottom = value; this.MarkDirty("PaddingBottom"); } }

	
		[ClientName("isCollapsable")]
			public bool  IsCollapsable { get { return this._isCollapsable; } set { this._isCollapsable = value; this.MarkDirty("IsCollapsable"); } }

	
		[ClientName("summaryDisplayMode")]
			public string  SummaryDisplayMode { get { return this._summaryDisplayMode; } set { this._summaryDisplayMode = value; this.MarkDirty("SummaryDisplayMode"); } }

	
	}
}
