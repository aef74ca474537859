/*
 * Lets code configure a horizontal range series through the general Series type: MatchesType
 * checks the series kind, and each setter casts to HorizontalRangeCategorySeries and assigns one
 * property. Callers should check MatchesType first, because the cast throws InvalidCastException
 * for any other series.
 */
namespace Infragistics.Controls.Charts
{
	internal class HorizontalRangeCategorySeriesProxy : IHorizontalRangeCategorySeriesProxy
	{
		public bool MatchesType(Series series)
		{
			return series is HorizontalRangeCategorySeries;
		}

		public void SetHighMemberPath(Series series, string highMemberPath)
		{
			((HorizontalRangeCategorySeries)series).HighMemberPath = highMemberPath;
		}

		public void SetLowMemberPath(Series series, string lowMemberPath)
		{
			((HorizontalRangeCategorySeries)series).LowMemberPath = lowMemberPath;
		}

		public void SetXAxis(Series series, CategoryAxisBase xAxis)
		{
			((HorizontalRangeCategorySeries)series).XAxis = xAxis;
		}

		public void SetYAxis(Series series, NumericYAxis yAxis)
		{
			((HorizontalRangeCategorySeries)series).YAxis = yAxis;
		}
	}
}
