/*
 * Turns a column of values into a moving-average column of the chosen kind by dispatching to
 * TrendCalculators, either for single values or for x/y pairs. Results are written only into an
 * empty output list, so a column that is already filled is kept and not recomputed.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;



namespace Infragistics.Controls.Charts
{
	internal class TrendAverageCalculator
	{
		private static IEnumerable<double> GetAverage(TrendLineType trendLineType, IEnumerable<double> sourceColumn, int period)
		{
			// A period below 1 is raised to 1 for the averages that use a period; the cumulative
			// average takes no period.
			if (trendLineType == TrendLineType.SimpleMovingAverage ||
				trendLineType == TrendLineType.ExponentialMovingAverage ||
				trendLineType == TrendLineType.ModifiedMovingAverage ||
				trendLineType == TrendLineType.WeightedMovingAverage)
			{
				if (period < 1)
					period = 1;
			}

			IEnumerable<double> trendColumn;

			switch (trendLineType)
			{
				case TrendLineType.SimpleMovingAverage:
					trendColumn = TrendCalculators.SMA(sourceColumn, period);
					break;
				case TrendLineType.ExponentialMovingAverage:
					trendColumn = TrendCalculators.EMA(sourceColumn, period);
					break;
				case TrendLineType.ModifiedMovingAverage:
					trendColumn = TrendCalculators.MMA(sourceColumn, period);
					break;
				case TrendLineType.CumulativeMovingAverage:
					trendColumn = TrendCalculators.CMA(sourceColumn);
					break;
				case TrendLineType.WeightedMovingAverage:
					trendColumn = TrendCalculators.WMA(sourceColumn, period);
					break;
				default:
					// Any other type, including the curve fits, throws.
					throw new NotImplementedException();
			}
			return trendColumn;
		}

		public static void CalculateSingleValueAverage(TrendLineType trendLineType, IList<double> trendColumn, IList<double> valueColumn, int period)
		{
			if (trendColumn.Count == 0)
				foreach (var value in GetAverage(trendLineType, valueColumn, period))
					trendColumn.Add(value);
		}

		public static void CalculateXYAverage(TrendLineType trendLineType, IList<Point> trendColumn, IEnumerable<double> XColumn, IEnumerable<double> YColumn, int period)
		{
			if (trendColumn.Count == 0)
			{
				// X and Y are averaged separately with the same period and then paired in order;
				// pairing stops when the shorter sequence ends.
				var Xiter = GetAverage(trendLineType, XColumn, period).GetEnumerator();
				var Yiter = GetAverage(trendLineType, YColumn, period).GetEnumerator();

				while (Xiter.MoveNext() && Yiter.MoveNext())
					trendColumn.Add(new Point(Xiter.Current, Yiter.Current));
			}
		}
	}
}
