/*
 * Provides pointer helpers for horizontal anchored category series. They build the high and low
 * stroke segments between the two buckets around a point, find the marker box nearest a point, and
 * test whether a point lies between a value and the axis reference. Buckets are arrays with the x
 * position first, and their second and third entries feed the low and high strokes. No state is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal interface IHorizontalAnchoredCategorySeriesInteractionManager
    {
        Point[][] GetHighStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);

        Point[][] GetLowStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);

        Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox);

        bool TestAreaOver(Series target, NumericAxisBase valueAxis, Point position, Point snapPosition, bool isFinger);
    }

    internal class HorizontalAnchoredCategorySeriesInteractionManager : IHorizontalAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// Converts the pixel position to world coordinates for GetMatchingBuckets and joins the
        /// lower and upper buckets at their third entries into one two-point segment; null when no
        /// pair matches.
        /// </summary>
        public Point[][] GetHighStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position)
        {
            double[][] bucketPair = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(), buckets, bucketSize, firstBucket, target.ToWorldPosition(position), true);
            if (bucketPair == null)
            {
                return null;
            }

            double[] lowerBucket = bucketPair[0];
            double[] upperBucket = bucketPair[1];

            return new[] { new[] { new Point(lowerBucket[0], lowerBucket[2]), new Point(upperBucket[0], upperBucket[2]) } };
        }

        /// <summary>
        /// Same as the high segment, but joined at each bucket's second entry.
        /// </summary>
        public Point[][] GetLowStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position)
        {
            double[][] bucketPair = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(), buckets, bucketSize, firstBucket, target.ToWorldPosition(position), true);
            if (bucketPair == null)
            {
                return null;
            }

            double[] lowerBucket = bucketPair[0];
            double[] upperBucket = bucketPair[1];

            return new[] { new[] { new Point(lowerBucket[0], lowerBucket[1]), new Point(upperBucket[0], upperBucket[1]) } };
        }

        /// <summary>
        /// Binary-searches markers, expected in x order, for the pointer's x. Among the found
        /// marker and its two neighbours it picks the nearest by x, letting a box that contains the
        /// point take precedence in one direction.
        /// </summary>
        public Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox)
        {
            if (markers == null || markers.Count == 0)
            {
                return Rect.Empty;
            }

            Point scaledPoint = target.FromWorldPosition(world);

            int index = -1;

            bool isInverted = target.GetCategoryAxisIfPresent().IsInverted;
            // Mirroring x around twice the viewport's right edge reverses the comparison order for
            // an inverted axis.
            double maxPos = 2 * target.View.Viewport.Right;
            if (isInverted)
            {
                index = ArrayUtil.BinarySearch(markers, item => maxPos - scaledPoint.X < maxPos - item.X ? -1 : maxPos - scaledPoint.X > maxPos - item.X ? 1 : 0);
            }
            else
            {
                index = ArrayUtil.BinarySearch(markers, item => scaledPoint.X < item.X ? -1 : scaledPoint.X > item.X ? 1 : 0);
            }
            // A negative result is taken as the complement of an insertion point, then clamped to
            // a valid index, e.g. ~3 becomes 3, and 3 in a list of three becomes 2.
            if (index < 0)
            {
                index = ~index;
            }

            if (index < 0)
            {
                index = 0;
            }

            if (index > markers.Count - 1)
            {
                index = markers.Count - 1;
            }

            // Neighbours clamp at the ends, so at index 0 the lower neighbour is the marker
            // itself.
            int lowerIndex = index;
            int upperIndex = index;
            if (lowerIndex > 0)
            {
                --lowerIndex;
            }

            if (upperIndex < markers.Count - 1)
            {
                ++upperIndex;
            }

            double lowerX = markers[lowerIndex].X;
            double currentX = markers[index].X;
            double upperX = markers[upperIndex].X;

            double numberOne = Math.Abs(lowerX - scaledPoint.X);
            double numberTwo = Math.Abs(currentX - scaledPoint.X);
            double numberThree = Math.Abs(upperX - scaledPoint.X);

            Rect one = getMarkerBoundingBox(lowerIndex);
            Rect two = getMarkerBoundingBox(index);
            Rect three = getMarkerBoundingBox(upperIndex);

            bool containsPosToLower = one.Contains(scaledPoint);
            bool containsPosToMe = two.Contains(scaledPoint);
            bool containsPosToHigher = three.Contains(scaledPoint);

            // Ties favour the current marker, then the lower one. A box containing the point
            // overrides the nearest-by-x choice toward the higher index on a normal axis and
            // toward the lower index on an inverted one.
            if (numberTwo <= numberOne && numberTwo <= numberThree)
            {
                if (!isInverted && containsPosToHigher)
                {
                    return three;
                }
                else if (isInverted && containsPosToLower)
                {
                    return one;
                }

                return two;
            }
            else if (numberOne <= numberTwo && numberOne <= numberThree)
            {
                if (!isInverted && containsPosToMe)
                {
                    return two;
                }

                return getMarkerBoundingBox(lowerIndex);
            }
            else if (numberThree <= numberTwo && numberThree <= numberOne)
            {
                if (isInverted && containsPosToMe)
                {
                    return two;
                }

                return getMarkerBoundingBox(upperIndex);
            }

            // Reached only when the distances are NaN, since otherwise one of the three is
            // smallest.
            return Rect.Empty;
        }

        /// <summary>
        /// True when position.Y lies between the reference value's pixel and snapPosition.Y,
        /// inclusive and in either order. For example, base 300 and snap 120 accept 200 but not
        /// 350. Without a value axis the base is 0.
        /// </summary>
        public bool TestAreaOver(Series target, NumericAxisBase valueAxis, Point position, Point snapPosition, bool isFinger)
        {
            if (double.IsNaN(snapPosition.X) || double.IsNaN(snapPosition.Y))
            {
                return false;
            }

            double baseValueOffset = 0;
            if (valueAxis != null)
            {
                baseValueOffset = valueAxis.ScaleValue(valueAxis.ReferenceValue);
            }
            if ((position.Y >= baseValueOffset && position.Y <= snapPosition.Y) ||
                (position.Y <= baseValueOffset && position.Y >= snapPosition.Y)
               )
            {
                return true;
            }
            return false;
        }
    }
}
