using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    [ObfuscationPrefix("c$")]
    internal interface IAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// Scrolls the specified item into view in anchored category series.
        /// </summary>
        /// <param name="target">The series to which the item belongs.</param>
        /// <param name="valueColumn">The value column.</param>
        /// <param name="xAxis">The category axis.</param>
        /// <param name="yAxis">The numeric axis.</param>
        /// <param name="offset">The offset to apply when setting the current window.</param>
        /// <param name="item">The item to scroll into view.</param>
        bool ScrollIntoView(Series target, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, double offset, object item);
        /// <summary>
        /// Gets the column shape bounding box.
        /// </summary>
        /// <param name="target">The series to which the box belongs.</param>
        /// <param name="world">Any point within the column.</param>
        /// <param name="xAxis">The category axis.</param>
        /// <param name="yAxis">The numeric axis.</param>
        /// <param name="currentFrame">The current frame.</param>
        /// <param name="bucketSize">Size of the bucket.</param>
        /// <param name="firstBucket">The first visible bucket.</param>
        /// <param name="getBucketValue">The method that returns bucket value.</param>
        /// <returns></returns>
        Rect GetColumnShapeBoundingBox(Series target, Point world,
            CategoryAxisBase xAxis,
            NumericAxisBase yAxis,
            CategoryFrame currentFrame,
            int bucketSize,
            int firstBucket,
            Func<double[], double> getBucketValue);
        /// <summary>
        /// Gets the item under the specific location.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The point.</param>
        /// <param name="bucketSize">Size of the bucket.</param>
        /// <param name="valueColumn">The value column.</param>
        /// <param name="xAxis">The x axis.</param>
        /// <param name="yAxis">The y axis.</param>
        /// <param name="isNearestY">if set to <c>true</c> [is nearest y].</param>
        /// <param name="getItemBase">The method that returns base result (without this method - e.g. without using anchoring).</param>
        /// <returns></returns>
        object GetItem(Series target, Point world, int bucketSize, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, bool isNearestY, Func<Point, object> getItemBase);
    }
}
