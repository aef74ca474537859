/*
 * Lets code that holds only a base Series read and set options of a horizontal anchored category
 * series. MatchesType tests the runtime type, and every other method casts directly and reads or
 * assigns one property. Callers must check MatchesType first, because the direct cast throws
 * InvalidCastException for any other series.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	internal class HorizontalAnchoredCategorySeriesProxy : IHorizontalAnchoredCategorySeriesProxy
	{
		public bool MatchesType(Series series)
		{
			return series is HorizontalAnchoredCategorySeries;
		}

		public void SetCategoryMode(Series series, CategoryMode mode)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.CategoryMode = mode;
		}

		public void SetValueMemberPath(Series series, string valueMemberPath)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.ValueMemberPath = valueMemberPath;
		}

		public void SetXAxis(Series series, CategoryAxisBase xAxis)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.XAxis = xAxis;
		}

		public void SetYAxis(Series series, NumericYAxis yAxis)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.YAxis = yAxis;
		}

		public void SetTrendLineType(Series series, TrendLineType trendLineType)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.TrendLineType = trendLineType;
		}

		public void SetMarkerType(Series series, MarkerType markerType)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			categorySeries.MarkerType = markerType;
		}

		/// <summary>
		/// Reads ActualMarkerType, not the MarkerType property that SetMarkerType writes.
		/// </summary>
		public MarkerType GetMarkerType(Series series)
		{
			var categorySeries = (HorizontalAnchoredCategorySeries)series;
			return categorySeries.ActualMarkerType;
		}
	}
}
