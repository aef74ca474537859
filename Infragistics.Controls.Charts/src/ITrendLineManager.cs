/*
 * Manages one trend line polyline for a series. It is attached to a root canvas with its owner and
 * detached later, draws a list of trend points with or without a clipper, clears points or resets,
 * and receives data and property updates.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Shapes;
    using System.Windows.Controls;

    [ObfuscationPrefix("g$")]
    internal interface ITrendLineManager
    {
        /// <summary>
        /// ManagerType lets callers tell which kind of manager they hold.
        /// </summary>
        TrendLineManagerType ManagerType { get; }

        Polyline TrendPolyline { get; }
        void RasterizeTrendLine(List<Point> trendPoints);
        void RasterizeTrendLine(List<Point> trendPoints, Clipper clipper);
        void AttachPolyLine(Canvas rootCanvas, Series owner);
        void Detach();
        void ClearPoints();
        void Reset();
        /// <summary>
        /// Data updates carry the action, position, count and property name of the change.
        /// </summary>
        void DataUpdated(FastItemsSourceEventAction action, int position, int count, string propertyName);

        bool PropertyUpdated(object sender, string propertyName, object oldValue, object newValue);
    }
}
