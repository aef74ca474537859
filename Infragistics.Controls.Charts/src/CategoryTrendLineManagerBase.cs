/*
 * Turns a category series' values into trend line points. PrepareLine gathers the viewport, window
 * and full axis range from the preparation parameters, reorders the values to follow a sorting
 * axis when one is present, and passes everything to the subclass's PrepareLineCore together with
 * two scaling functions. The subclass writes its result into the frame's Trend point list, so the
 * frame and scalers for the current render must be set before PrepareLine runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    internal abstract class CategoryTrendLineManagerBase : TrendLineManagerBase<double>, IPreparesCategoryTrendline
    {
        /// <summary>
        /// Subclasses fill flattenedPoints from the value column. GetScaledXValue and
        /// GetScaledYValue map unscaled values to pixels and already account for a vertical host,
        /// so subclasses never swap axes themselves.
        /// </summary>
        public abstract void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams);
        
        /// <summary>
        /// The factory checks for this Category value to decide whether an existing manager can be
        /// reused.
        /// </summary>
        public override TrendLineManagerType ManagerType
        {
            get { return TrendLineManagerType.Category; }
        }

        public virtual void PrepareLine(IHasCategoryTrendline trendlineHost, PreparationParams p, ValuesHolder h, double offset)
        {
            Rect EffectiveViewportRect= 
                p.EffectiveViewportRect;
            Rect ContentViewport = 
                p.ContentViewport;

            ScalerParams xParams = new ScalerParams(p.WindowRect, p.ViewportRect, p.Scaler.IsInverted, EffectiveViewportRect);
            ScalerParams yParams = new ScalerParams(p.WindowRect, p.ViewportRect, p.YScaler.IsInverted, EffectiveViewportRect);
            
            // The primary scaler's full range becomes PrimMin and PrimMax, which a subclass can
            // use to normalize category positions.
            double[] primFullRange = p.Scaler.GetFullRange();
            double primMin = primFullRange[0];
            double primMax = primFullRange[1];

            if (trendlineHost is Series)
            {
                // Only hosts that are a Series set a reference value; other hosts keep the
                // ScalerParams default.
                yParams.ReferenceValue = ((Series)trendlineHost).GetReferenceValue();
            }


            // The values column might just be our unscaled values, but we might need it sorted to match the sorted indexed of a sorting axis.
            IList<double> valueColumn = ((SingleValuesHolder)h).Values;
            // h must be a SingleValuesHolder or the cast above throws. The values are wrapped only
            // when there is a sorting scaler that has sorted indices; otherwise the raw values are
            // used.
            if (p.SortingScaler != null && p.SortingScaler.SortedIndices != null)
            {
                valueColumn = new Infragistics.Controls.Charts.Util.SortedReadOnlyDoubleCollection(valueColumn, p.SortingScaler.SortedIndices);
            }

            var trendResolutionParams = new TrendResolutionParams
            {
                BucketSize = p.BucketSize,
                FirstBucket = p.FirstBucket,
                LastBucket = p.LastBucket,
                Offset = offset,
                Resolution = p.Resolution,
                Viewport = p.ViewportRect,
                PrimMin = primMin,
                PrimMax = primMax
            };

            // Use trendlineHost.IsVertical to tell if xValues are affected by yAxis and yValues are affected by xAxis.
            if (trendlineHost.TrendLineType != TrendLineType.None)
            {
                // For a vertical host the category axis runs along y, so the x mapping uses
                // YScaler and the y mapping uses Scaler. With TrendLineType None, nothing is
                // written to the frame's trend points.
                if (trendlineHost.IsVertical)
                {
                    PrepareLineCore(p.Frame.Trend, trendlineHost.TrendLineType, valueColumn, trendlineHost.TrendLinePeriod, (y) => p.YScaler.GetScaledValue(y, yParams), (x) => p.Scaler.GetScaledValue(x, xParams), trendResolutionParams);
                }
                else
                {
                    PrepareLineCore(p.Frame.Trend, trendlineHost.TrendLineType, valueColumn, trendlineHost.TrendLinePeriod, (x) => p.Scaler.GetScaledValue(x, xParams), (y) => p.YScaler.GetScaledValue(y, yParams), trendResolutionParams);
                }
            }
        }

    }
}
