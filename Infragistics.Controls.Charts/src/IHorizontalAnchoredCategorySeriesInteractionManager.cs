/*
 * Declares hit-testing and geometry helpers for a horizontal anchored category series, each taking
 * the target series as its first argument so the same manager can be called for different series.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [ObfuscationPrefix("d$")]
    internal interface IHorizontalAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// The bounding box comes from the marker list and the world point, with a caller-supplied
        /// callback that maps a marker index to its rectangle.
        /// </summary>
        Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox);
        bool TestAreaOver(Series target, NumericAxisBase valueAxis, Point position, Point snapPosition, bool isFinger);
        /// <summary>
        /// High and low segments take the same bucket list, bucket size, first bucket index and
        /// position, and each returns an array of point arrays.
        /// </summary>
        Point[][] GetHighStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);
        Point[][] GetLowStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);
    }
}
