/*
 * Collects the trend line property names as string constants, each equal to the name of the
 * property its summary points to. This gives one shared spelling wherever those names are compared
 * or passed around.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The values are plain strings that nothing checks against the real properties, so renaming a
	/// property without updating its constant breaks any lookup that relies on it.
	/// TrendLineActualBrushPropertyName holds "ActualTrendLineBrush", in a different word order
	/// from the constant's own name.
	/// </summary>
	internal class TrendLineManagerNames
	{
		/// <summary>
		/// The name of the <see cref="DependentValuesBase.TrendLineDashArray"/> property.
		/// </summary>
		public const string TrendLineDashArrayPropertyName = "TrendLineDashArray";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLineType"/> property.
		/// </summary>
		public const string TrendLineTypePropertyName = "TrendLineType";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLinePeriod"/> property.
		/// </summary>
		public const string TrendLinePeriodPropertyName = "TrendLinePeriod";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLineBrush"/> property.
		/// </summary>
		public const string TrendLineBrushPropertyName = "TrendLineBrush";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.ActualTrendLineBrush"/> property.
		/// </summary>
		public const string TrendLineActualBrushPropertyName = "ActualTrendLineBrush";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLineThickness"/> property.
		/// </summary>
		public const string TrendLineThicknessPropertyName = "TrendLineThickness";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLineDashCap"/> property.
		/// </summary>
		public const string TrendLineDashCapPropertyName = "TrendLineDashCap";

		/// <summary>
		/// The name of the <see cref="SeriesViewerSeries.TrendLineZIndex"/> property.
		/// </summary>
		public const string TrendLineZIndexPropertyName = "TrendLineZIndex";
	}
}
