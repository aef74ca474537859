namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Holds the font height and the tallest measured label with its height.
	/// </summary>
	[global::System.Runtime.CompilerServices.TSDontTranslateAttribute]
	class FontMappingInfo
	{
		internal double FontHeight { get; set; }
		internal double TallestLabelHeight { get; set; }
		internal string TallestLabel { get; set; }
	}
}
