/*
 * Chooses the trend line manager for a category series and attaches it to the series' canvas. A
 * sorting axis always gets a new SortingTrendLineManager, and any previous manager is detached
 * first. Its two functions read the axis and the series view each time they run rather than
 * capturing values once. Other axes reuse an existing Category manager, or detach a different
 * manager and replace it with a new CategoryTrendLineManager.
 */
using System;
using System.Windows.Controls;
using Infragistics.Collections;
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Class used to select and reuse ITrendLineManager
    /// </summary>
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/type", "NotSupportedException")]
    internal class CategoryTrendLineManagerFactory
    {
        #region ITrendLineManager TrendLineManager Selector

        /// <summary>
        /// We reuse the instances of mangagers which are capable of preparing our trendlines on the main chart window if the situation allows for it. It is less important whth the off screen pools of the chart.
        /// </summary>
        /// <param name="trendLineManager"></param>
        /// <param name="xAxis"></param>
        /// <param name="rootCanvas"></param>
        /// <param name="series"></param>
        /// <param name="sr"></param>
        /// <returns></returns>
        internal static ITrendLineManager SelectManager(ITrendLineManager trendLineManager, CategoryAxisBase xAxis, Canvas rootCanvas, Series series, SRProvider sr)
        {
            if (xAxis != null && xAxis is ISortingAxis)
            {
                if (trendLineManager != null)
                {
                    trendLineManager.Detach();
                }
                // The first function clamps a position to the last sorted index, looks up its
                // unsorted index in SortedIndices, and returns the axis's unscaled value there.
                // For example, position 7 with five sorted indices reads SortedIndices[4].
                var manager = new SortingTrendLineManager((x) =>
                {
                    int xDest = x;
                    int unsortedIndex = xDest;
                    var SortingAxis = xAxis as ISortingAxis;
                    if (SortingAxis != null)
                    {
                        xDest = Math.Min(xDest, SortingAxis.SortedIndices.Count - 1);
                        unsortedIndex = SortingAxis.SortedIndices[xDest];
                    }
                    var unscaledXValue = SortingAxis.GetUnscaledValueAt(unsortedIndex);
                    return unscaledXValue;
                }, (x) =>
                {
                    // The second function converts x through the axis's current scaler params and
                    // returns the unsorted index whose unscaled value is closest to it.
                    var viewportRect = series.GetEffectiveViewport(series.View);       
                    var XParams = new ScalerParams(series.View.WindowRect, series.View.Viewport, xAxis.IsInverted, viewportRect);
                    var unscaledXValue = xAxis.GetUnscaledValue(x, XParams);
                    return (xAxis as ISortingAxis).GetExactUnsortedIndexClosestToUnscaledValue( unscaledXValue);
                }
                );
                manager.AttachPolyLine(rootCanvas, series);
                return manager;
            }
            else
            {
                // Reuse keeps the polyline that is already attached. A Sorting manager never
                // matches this check, so moving away from a sorting axis always builds a new
                // manager.
                if (trendLineManager != null && trendLineManager.ManagerType == TrendLineManagerType.Category)
                {
                    // in the event that the mangager is already the right type, we just reuse it.
                    return trendLineManager;
                }
                if (trendLineManager != null)                
                {
                    trendLineManager.Detach();                
                }
                ITrendLineManager manager = new CategoryTrendLineManager();
                manager.AttachPolyLine(rootCanvas, series);
                return manager;
            }            
        }
        #endregion
    }
}
