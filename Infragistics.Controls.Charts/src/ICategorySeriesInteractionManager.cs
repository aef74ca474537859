using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    [ObfuscationPrefix("b$")]
    internal interface ICategorySeriesInteractionManager
    {
        /// <summary>
        /// Gets the item under the specific location.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The point.</param>
        /// <returns></returns>
        object GetItem(Series target, Point world);

        /// <summary>
        /// Gets the index of sorted item under the specific location.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world.</param>
        /// <returns></returns>
        int GetItemIndexSorted(Series target, Point world);

        /// <summary>
        /// Gets the exact index of the item under the specific location (rather than the rounded value).
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world.</param>
        /// <returns></returns>
        double GetExactItemIndex(Series target, Point world);


        /// <summary>
        /// Gets the info for the highlighted item.
        /// </summary>
        /// <param name="target">The Category series.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="startBucket">The start index.</param>
        /// <param name="bucketSize">Size of the bucket.</param>
        /// <param name="item">The item.</param>
        /// <param name="world">The current points.</param>
        /// <param name="prevValue">The previous value.</param>
        /// <returns>
        /// Info or null if not applicable.
        /// </returns>
        Infragistics.HighlightingInfo GetSpecificMarkerHighlightingInfo(
            Series target,
            List<Marker> markers,
            int startBucket,
            int bucketSize,
            List<double[]> buckets,
            object item,
            Point world,
            Infragistics.HighlightingInfo prevValue);

        /// <summary>
        /// Gets the index of the category bucket that should be used for sorting.
        /// </summary>
        /// <returns></returns>
        int GetSortingCategoryBucketIndex(Series target, List<double[]> buckets, Point world);

        /// <summary>
        /// Gets the info for the highlighted item.
        /// </summary>
        /// <param name="target">The Category series.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="frameIndexes">The frame indexes.</param>
        /// <param name="world">The current points.</param>
        /// <param name="prevValue">The previous value.</param>
        /// <returns>
        /// Info or null if not applicable.
        /// </returns>
        Infragistics.HighlightingInfo GetSpecificHighlightingInfo(
            Series target,
            List<double[]> buckets,
            List<double> frameIndexes,
            int firstBucket,
            int lastBucket,
            int bucketSize,
            object item,
            Point world,
            Infragistics.HighlightingInfo prevValue);
    }
}
