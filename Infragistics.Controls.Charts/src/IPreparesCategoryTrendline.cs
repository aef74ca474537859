/*
 * Declares two ways to build a trend line. PrepareLine works from a host, preparation parameters,
 * values and an offset, and PrepareLineCore fills a point list from a column, period and scaling
 * callbacks.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Collections;
    using System.Windows;

    internal interface IPreparesCategoryTrendline
    {
        void PrepareLine(IHasCategoryTrendline trendlineHost, PreparationParams p, ValuesHolder h, double offset);

        /// <summary>
        /// The x and y scaling callbacks each map one double to another, so the caller supplies the
        /// axis mapping.
        /// </summary>
        void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams);
    }
}
