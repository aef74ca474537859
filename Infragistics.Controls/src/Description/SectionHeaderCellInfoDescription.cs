/*
 * Adds resolved text, resolved summary text and a summary display mode to CellInfoDescription for
 * a section header cell. Each setter stores its value and then calls MarkDirty with the property
 * name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SectionHeaderCellInfoDescription : CellInfoDescription
	{
	
	public override string Type
	{
		get
		{
			return "SectionHeaderCellInfo";
		}
	}
	
	[DontObfuscate]
	private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "SectionHeaderCellModel";

		private string _resolvedText;
		private string _resolvedSummaryText;
		private string _summaryDisplayMode;
	public SectionHeaderCellInfoDescription()
	{
	}

	
		[ClientName("resolvedText")]
			public string  ResolvedText { get { return this._resolvedText; } set { this._resolvedText = value; this.MarkDirty("ResolvedText"); } }

	
		[ClientName("resolvedSummaryText")]
			public string  ResolvedSummaryText { get { return this._resolvedSummaryText; } set { this._resolvedSummaryText = value; this.MarkDirty("ResolvedSummaryText"); } }

	
		[ClientName("summaryDisplayMode")]
			public string  SummaryDisplayMode { get { return this._summaryDisplayMode; } set { this._summaryDisplayMode = value; this.MarkDirty("SummaryDisplayMode"); } }

	
	}
}
