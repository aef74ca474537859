/*
 * Supplies a fallback trendline host that reports no trend line (type None, period 1, not
 * vertical). It pairs the host with a preparer whose methods do nothing, so any code that asks
 * this host for its preparer gets a real object that draws no trend.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class DefaultCategoryTrendlineHost : IHasCategoryTrendline
	{
		IPreparesCategoryTrendline _trendLinePreparer;

		public DefaultCategoryTrendlineHost()
		{
			_trendLinePreparer = new DefaultCategoryTrendlinePreparer();
		}

		public IPreparesCategoryTrendline TrendlinePreparer
		{
			get
			{
				return _trendLinePreparer;
			}
		}
		public TrendLineType TrendLineType
		{
			get
			{
				return TrendLineType.None;
			}
		}
		public int TrendLinePeriod
		{
			get
			{
				return 1;
			}
		}
		public bool IsVertical
		{
			get
			{
				return false;
			}
		}
	}

	internal class DefaultCategoryTrendlinePreparer : IPreparesCategoryTrendline
	{
		/// <summary>
		/// Both methods return without touching their inputs.
		/// </summary>
		public void PrepareLine(IHasCategoryTrendline trendlineHost, PreparationParams p, ValuesHolder h, double offset)
		{
		}

		public void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn, int period, System.Func<double, double> GetScaledXValue, System.Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
		{ }
	}
}
