/*
 * Computes trend lines for a series on a sorting category axis, where data positions do not follow
 * axis order. Instead of treating indices as x, it asks the GetUnscaledValueFromUnsortedIndex
 * function for each position's unscaled axis value. Fits are normalized over the axis's full
 * range, and average points are placed at those axis values. Both paths collect points in a local
 * list, and FlattenTrendLine then writes the final polyline into the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Collections;
using Infragistics.Controls.Charts.Util;


namespace Infragistics.Controls.Charts
{
    internal class SortingTrendLineManager : CategoryTrendLineManagerBase
    {

        public Func<int, double> GetUnscaledValueFromUnsortedIndex { get; set; }        
        public Func<double, double> GetUnscaledXValue { get; set; }

        public override TrendLineManagerType ManagerType
        {
            get { return TrendLineManagerType.Sorting; }
        }           


        /// <summary>
        /// The factory supplies both functions; they are stored as given and are not checked for
        /// null.
        /// </summary>
        public SortingTrendLineManager(Func<int, double> getUnscaledXValueFromUnsortedIndex, Func<double, double> getUnscaledXValue)
        {
            GetUnscaledValueFromUnsortedIndex = getUnscaledXValueFromUnsortedIndex;
            GetUnscaledXValue = getUnscaledXValue;
        }

        public override void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
        {
            List<Point> UnflattenedPoints = new List<Point>();
            double xmin = trendResolutionParams.PrimMin;
            double xmax = trendResolutionParams.PrimMax;

            // With no trend type, the coefficients and cached averages are cleared, and
            // flattenedPoints is left as it was.
            if (trendLineType == TrendLineType.None)
            {
                TrendCoefficients = null;
                TrendColumn.Clear();
                return;
            }

            // The fit maps each position to a value between 0 and 1 over PrimMin to PrimMax. With
            // xmin 0 and xmax 10, an unscaled value of 5 becomes 0.5, and the third function turns
            // 0.5 back into 5 before scaling it to pixels.
            if (IsFit(trendLineType))
            {
                
                // We just need it to calculate the TrendCoefficients
                TrendColumn.Clear();
                // We only need to have the GetUnscaledX do the translation in terms of xmin xmax, the other iterator functions already iterate based on the result of GetUnscaledXValue, and the GetScaled functions needs to just take whatever unscaled value it gets.

                TrendCoefficients = TrendFitCalculator.CalculateFit(UnflattenedPoints, trendLineType, trendResolutionParams, TrendCoefficients, valueColumn.Count,
                    (x) => ((this.GetUnscaledValueFromUnsortedIndex(x) - xmin) / (xmax - xmin)), (i) => (valueColumn[i]),
                    (xrel) =>
                        {
                            // Convert from relative category coordinate to actual coordinate. We start with the relative coordiante and the absolute min and max and work from there. wee resolve the unscaled value from the xrel, which gives the near category minimum. We then run this value through the category scaler to get the scale value.
                            var unscaledCategoryX = (xrel * (xmax - xmin)) + xmin;
                            return GetScaledXValue(unscaledCategoryX);
                        }   
                    ,
                    GetScaledYValue, 0.0, 1.0);
            }
            if (IsAverage(trendLineType))
            {
                TrendCoefficients = null; //since we are no longer y = mx + b
                // The averages are cached in TrendColumn and read back below by data index.
                TrendAverageCalculator.CalculateSingleValueAverage(trendLineType, TrendColumn, valueColumn, period);
                for (int iNormalizedBucket = trendResolutionParams.FirstBucket; iNormalizedBucket <= trendResolutionParams.LastBucket; iNormalizedBucket++)
                {
                    // Buckets are converted to data indices, so with BucketSize 4, normalized
                    // bucket 3 reads index 12. Only indices inside TrendColumn produce a point,
                    // and each point's x is shifted by Offset.
                    int iBucket = iNormalizedBucket * trendResolutionParams.BucketSize;
                    double unscaledX = this.GetUnscaledValueFromUnsortedIndex(iBucket);
                    if (iBucket >= 0 && iBucket < TrendColumn.Count)
                    {
                        // TRANSFORM
                        double xHere = GetScaledXValue(unscaledX);
                        double yHere = GetScaledYValue(TrendColumn[iBucket]);
                        UnflattenedPoints.Add(new Point(xHere + trendResolutionParams.Offset, yHere));
                    }
                }
            }
            
            // This runs for both fit and average types. A type that is neither passes an empty
            // list.
            FlattenTrendLine(UnflattenedPoints, trendResolutionParams, flattenedPoints);
        }
    }
}
