/*
 * Reads and writes price series settings through a plain Series reference by casting to
 * FinancialSeries, or to FinancialPriceSeries for display and trend line type. Every member except
 * SetTrendLineType casts without checking, so passing another series type throws
 * InvalidCastException.
 */
using System.Windows;


namespace Infragistics.Controls.Charts
{
	[WidgetIgnore]
	[WidgetModule("xamDataChart")]
	internal class FinancialPriceSeriesProxy : IFinancialPriceSeriesProxy
	{
		#region Members

		public string GetCloseMemberPath(Series financialSeries)
		{
			return ((FinancialSeries)financialSeries).CloseMemberPath;
		}

		public string GetHighMemberPath(Series financialSeries)
		{
			return ((FinancialSeries)financialSeries).HighMemberPath;
		}

		public string GetLowMemberPath(Series financialSeries)
		{
			return ((FinancialSeries)financialSeries).LowMemberPath;
		}

		public string GetOpenMemberPath(Series financialSeries)
		{
			return ((FinancialSeries)financialSeries).OpenMemberPath;
		}

		public string GetVolumeMemberPath(Series financialSeries)
		{
			return ((FinancialSeries)financialSeries).VolumeMemberPath;
		} 

		#endregion


		#region IFinancialPriceSeriesProxy Members

		/// <summary>
		/// Accepts financial series that are neither indicators nor overlays, which leaves the
		/// price series themselves.
		/// </summary>
		public bool MatchesType(Series ss)
		{
			if(!ss.IsFinancial)
				return false;

			if (ss.IsFinancialIndicator||ss.IsFinancialOverlay)
				return false;

			return true;
		}

		public void SetCategoryMode(Series priceSeries, CategoryMode mode)
		{
			((FinancialSeries)priceSeries).CategoryMode = mode;
		}

		public void SetCloseMemberPath(Series priceSeries, string v)
		{
			((FinancialSeries)priceSeries).CloseMemberPath = v;
		}

		/// <summary>
		/// Casts to FinancialPriceSeries rather than FinancialSeries, because this setter lives on
		/// the narrower type.
		/// </summary>
		public void SetDisplayType(Series priceSeries, PriceDisplayType priceDisplayType)
		{
			((FinancialPriceSeries)priceSeries).DisplayType = priceDisplayType;
		}

		public void SetHighMemberPath(Series priceSeries, string v)
		{
			((FinancialSeries)priceSeries).HighMemberPath = v;
		}

		public void SetLowMemberPath(Series priceSeries, string v)
		{
			((FinancialSeries)priceSeries).LowMemberPath = v;
		}

		public void SetOpenMemberPath(Series priceSeries, string v)
		{
			((FinancialSeries)priceSeries).OpenMemberPath = v;
		}

		public void SetVolumeMemberPath(Series priceSeries, string v)
		{
			((FinancialSeries)priceSeries).VolumeMemberPath = v;
		}


		public void SetXAxis(Series priceSeries, CategoryAxisBase xAxis)
		{
			((FinancialSeries)priceSeries).XAxis = xAxis;
		}

		public void SetYAxis(Series priceSeries, NumericYAxis yAxis)
		{
			((FinancialSeries)priceSeries).YAxis = yAxis;
		}

		/// <summary>
		/// Does nothing unless IsFinancialSeries is true, so unlike the other setters it can be
		/// handed any series.
		/// </summary>
		public void SetTrendLineType(Series series, TrendLineType trendLineType)
		{
			if (series.IsFinancialSeries)
			{
				((FinancialPriceSeries)series).TrendLineType = trendLineType;
			}
		}

		#endregion
	}

}
