/*
 * Builds the points of a trend line over category data. The None type clears the stored
 * coefficients and trend column and returns without drawing. Fit types hand the work to
 * TrendFitCalculator, passing one-based x positions. Average types compute a moving average into
 * TrendColumn and take one point per bucket. Both paths end in FlattenTrendLine, which writes into
 * flattenedPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	internal class CategoryTrendLineManager : CategoryTrendLineManagerBase
	{
		public override void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
		{
			// Turns bucket numbers into item positions. For example, FirstBucket 2 with BucketSize
			// 5 gives 10.
			double first = trendResolutionParams.FirstBucket * trendResolutionParams.BucketSize;
			double last = trendResolutionParams.LastBucket * trendResolutionParams.BucketSize;
			List<Point> points = new List<Point>();

			// Returning here skips FlattenTrendLine, so flattenedPoints is left untouched.
			if (trendLineType == TrendLineType.None)
			{
				this.TrendCoefficients = null;
				this.TrendColumn.Clear();
				return;
			}

			#region Fit
			if (this.IsFit(trendLineType))
			{
				this.TrendColumn.Clear();
				// The range and the x-scaling lambda are shifted by one. So x 11 is scaled as item
				// 10, while the value lambda indexes valueColumn with x as given.
				this.TrendCoefficients = TrendFitCalculator.CalculateFit(points, trendLineType, trendResolutionParams, this.TrendCoefficients, valueColumn.Count, y => y + 1, x => valueColumn[(int)x], x => GetScaledXValue(x - 1), GetScaledYValue, first + 1, last + 1);
			}
			#endregion // Fit

			#region Average
			if (this.IsAverage(trendLineType))
			{
				this.TrendCoefficients = null;
				TrendAverageCalculator.CalculateSingleValueAverage(trendLineType, this.TrendColumn, valueColumn, period);
				for (int i = trendResolutionParams.FirstBucket; i <= trendResolutionParams.LastBucket; i++)
				{
					int index = i * trendResolutionParams.BucketSize;
					// Skips bucket positions outside the computed column. For example, LastBucket
					// 4 with BucketSize 5 gives index 20, which is dropped when TrendColumn holds
					// 20 items.
					if (index >= 0 && index < this.TrendColumn.Count)
					{
						double xScaled = GetScaledXValue(index);
						double yScaled = GetScaledYValue(this.TrendColumn[index]);
						// Offset moves only the x coordinate. The y value comes straight from the
						// averaged column.
						points.Add(new Point(xScaled + trendResolutionParams.Offset, yScaled));
					}
				}
			}
			#endregion // Average

			this.FlattenTrendLine(points, trendResolutionParams, flattenedPoints);
		}
	}
}
