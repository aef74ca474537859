/*
 * Builds scatter trend lines as either a fitted curve or a moving average over the X and Y
 * columns. The points are converted to scaled coordinates, then flattened and clipped into the
 * caller's point list. Nothing is computed unless both the window and the viewport are non-empty.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class ScatterTrendLineManager : TrendLineManagerBase<Point>
    {
        public override TrendLineManagerType ManagerType
        {
            get
            {
                return TrendLineManagerType.Scatter;
            }
        }

        public void PrepareLine(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> XColumn, IList<double> YColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams, Clipper clipper, double min, double max)
        {
            double rangeStart = min;
            double rangeEnd = max;
            List<Point> resolvedPoints = new List<Point>();

            // count is the length of the shorter column. A null X column leaves it at 0, and an X
            // column of 10 items with a Y column of 8 gives 8.
            int count = 0;
            if (XColumn != null)
            {
                count = XColumn.Count;
            }
            if (YColumn != null)
            {
                count = Math.Min(count, YColumn.Count);
            }            

            if (!trendResolutionParams.Window.IsEmpty)
            {
                if (!trendResolutionParams.Viewport.IsEmpty)
                {
                    // None drops both the coefficients and the points, so only an empty point list
                    // reaches FlattenTrendLine.
                    if (trendLineType == TrendLineType.None)
                    {
                        this.TrendCoefficients = null;
                        this.TrendColumn.Clear();
                    }
                    else if (IsFit(trendLineType))
                    {
                        this.TrendColumn.Clear();
                        // The previous coefficients are passed back in, together with count, the
                        // column indexers, and rangeStart and rangeEnd taken from min and max.
                        this.TrendCoefficients = TrendFitCalculator.CalculateFit(resolvedPoints, trendLineType, trendResolutionParams, this.TrendCoefficients, count,
                            (i) => XColumn[i], (i) => YColumn[i], GetScaledXValue, GetScaledYValue, rangeStart, rangeEnd);
                    }
                    else if (IsAverage(trendLineType))
                    {
                        this.TrendCoefficients = null;
                        this.TrendColumn.Clear();
                        TrendAverageCalculator.CalculateXYAverage(trendLineType, this.TrendColumn, XColumn, YColumn, period);
                        foreach (var _trendPoint in TrendColumn)
                        {
                            double tXVal = GetScaledXValue(_trendPoint.X);
                            double tYVal = GetScaledYValue(_trendPoint.Y);
                            // Average points whose scaled X or Y is NaN are skipped rather than
                            // plotted.
                            if (double.IsNaN(tXVal) == false && double.IsNaN(tYVal) == false)
                            {
                                resolvedPoints.Add(new Point(tXVal, tYVal));
                            }
                        }
                    }
                    // Every call with a non-empty window and viewport ends here, so
                    // flattenedPoints is written only when both are present.
                    this.FlattenTrendLine(resolvedPoints, trendResolutionParams, flattenedPoints, clipper);
                }
            }
        }
    }
}
