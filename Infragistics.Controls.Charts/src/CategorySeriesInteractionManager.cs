/*
 * Maps world points to items and to highlight ranges for category series. GetExactItemIndex turns
 * an x into a fractional item index through the category axis. GetItemIndexSorted does the same
 * for sorting axes using the axis's closest-index lookup, and GetItem chooses between the two. The
 * highlighting methods work from bucket lists supplied by the series, comparing each bucket's
 * first entry with the pointer's position in viewport coordinates. Both return prevValue itself
 * when the range has not moved, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal interface ICategorySeriesInteractionManager
    {
        /// <summary>Gets the exact, unrounded index of the item at the specified world position.</summary>
        double GetExactItemIndex(Series target, Point world);

        /// <summary>Gets the item at the specified world position.</summary>
        object GetItem(Series target, Point world);

        /// <summary>Gets the index of the item at the specified world position.</summary>
        /// <param name="world">The world position.</param>
        /// <returns>The representative index of the item at the specified world position.</returns>
        int GetItemIndexSorted(Series target, Point world);

        /// <summary>In category charts, gets the index of the closest bucket when the x axis is sorting.</summary>
        /// <param name="buckets">The buckets to consider.</param>
        /// <param name="world">The world position.</param>
        /// <returns>The index of the closest bucket when the x axis is sorting.</returns>
        int GetSortingCategoryBucketIndex(Series target, List<double[]> buckets, Point world);

        /// <summary>Gets the highlighting information for the item at the specified world position.</summary>
        HighlightingInfo GetSpecificHighlightingInfo(Series target, List<double[]> buckets, List<double> frameIndexes,
            int firstBucket, int lastBucket, int bucketSize, object item, Point world, HighlightingInfo prevValue);

        /// <summary>Gets the highlighting information for the specified marker world position.</summary>
        HighlightingInfo GetSpecificMarkerHighlightingInfo(Series target, List<Marker> markers, int startBucket, int bucketSize, List<double[]> buckets, object item, Point world, HighlightingInfo prevValue);
    }

    internal class CategorySeriesInteractionManager : ICategorySeriesInteractionManager
    {
        /// <summary>
        /// Interpolates linearly between the axis values at the content viewport's left and right
        /// edges: edges 0 and 10 with world.X halfway across windowRect give 5. Outside Mode0 half
        /// a category is subtracted, making that 4.5. Returns -1 without an axis or with an empty
        /// window or viewport.
        /// </summary>
        public double GetExactItemIndex(Series target, Point world)
        {
            Rect windowRect = target.View.WindowRect;
            Rect viewport = target.View.Viewport;
            CategoryAxisBase axis = target.GetCategoryAxisIfPresent();
            Rect unitViewport = target.GetEffectiveViewport(target.View);
            Rect contentViewport = target.GetContentViewport(target.View);

            double relativeX = -1.0;
            if (axis != null && windowRect.IsEmpty == false && viewport.IsEmpty == false)
            {
                ScalerParams xPositionScalar = new ScalerParams(windowRect, viewport, axis.IsInverted, unitViewport);

                double leftEdge = axis.GetUnscaledValue(contentViewport.Left, xPositionScalar);
                double rightEdge = axis.GetUnscaledValue(contentViewport.Right, xPositionScalar);

                // Fraction of the way across the visible window, 0 at its left edge and 1 at its
                // right.
                double xCoord = (world.X - windowRect.Left) / windowRect.Width;

                double x = leftEdge + xCoord * (rightEdge - leftEdge);

                if (axis.CategoryMode != CategoryMode.Mode0)
                {
                    x -= 0.5;
                }
                relativeX = x;
            }
            return relativeX;
        }

        /// <summary>
        /// Sorting axes look the index up by axis value; others use the series' own index lookup.
        /// Either way the index is bounds-checked against the items source, giving null rather than
        /// an exception.
        /// </summary>
        public object GetItem(Series target, Point world)
        {
            int index = 0;
            if (target.IsPrimaryAxisSortingAxis)
            {
                index = target.GetItemIndexSorted(world);
                if (index == -1)
                {
                    return null;
                }
            }
            else
            {
                // The right edge maps straight to the last item instead of going through the
                // computed index.
                if (world.X == 1 && target.FastItemsSource != null) //rounding problems
                {
                    index = target.FastItemsSource.Count - 1;
                }
                else
                {
                    index = target.GetItemIndex(world);
                }
            }
            if (index < 0 || target.FastItemsSource == null || index >= target.FastItemsSource.Count)
            {
                return null;
            }
            return target.FastItemsSource[index];
        }

        /// <summary>
        /// Converts world.X into an unscaled axis value and asks the sorting axis for the nearest
        /// index. Returns -1 for an empty window or viewport, a NaN x, no category axis, or a value
        /// outside the DateTime tick range.
        /// </summary>
        public int GetItemIndexSorted(Series target, Point world)
        {
            Rect windowRect = target.View.WindowRect;
            Rect viewport = target.View.Viewport;
            Rect unitViewport = target.GetEffectiveViewport(target.View);
            if (windowRect.IsEmpty || viewport.IsEmpty)
            {
                return -1;
            }
            if (Double.IsNaN(world.X))
            {
                return -1;
            }
            Axis axis = target.GetCategoryAxisIfPresent();
            if (axis == null)
            {
                return -1;
            }
            ISortingAxis sortingAxis = axis as ISortingAxis;

            Rect contentViewport = target.GetContentViewport(target.View);
            ScalerParams xPositionScalar = new ScalerParams(windowRect, viewport, axis.IsInverted, unitViewport);
            double position = 0;

            // Piecewise axes convert the pixel position directly through the axis; other axes
            // interpolate between the edge values as GetExactItemIndex does.
            if (axis.IsPiecewise)
            {
                double x_pos = ((world.X - windowRect.Left) / windowRect.Width * contentViewport.Width) + contentViewport.Left;
                position = axis.GetUnscaledValue(x_pos, xPositionScalar);
            }
            else
            {
                double lowerLimit = axis.GetUnscaledValue(contentViewport.Left, xPositionScalar);
                double upperLimit = axis.GetUnscaledValue(contentViewport.Right, xPositionScalar);

                double xCoord = (world.X - windowRect.Left) / windowRect.Width;
                position = lowerLimit + ((upperLimit - lowerLimit) * xCoord);
            }

            // The value is cast to DateTime ticks, and anything at or past either limit yields -1
            // before the axis lookup.
            if ((long)position <= DateTime.MinValue.Ticks || (long)position >= DateTime.MaxValue.Ticks)
            {
                return -1;
            }
            return sortingAxis.GetIndexClosestToUnscaledValue(position);
        }

        /// <summary>
        /// Walks the buckets until the next one reaches the pointer, then returns whichever of the
        /// pair is closer, with ties going to the later one. For positions 10, 20, 30 and pointer
        /// 24, at i=1 the next bucket 30 is past 24 and 4 &lt; 6, so 1 is returned. Beyond the last
        /// bucket the last index comes back, and an empty list gives 0 here.
        /// </summary>
        public int GetSortingCategoryBucketIndex(Series target, List<double[]> buckets, Point world)
        {
            Rect viewport = target.View.Viewport;
            Rect windowRect = target.View.WindowRect;
            CategoryAxisBase axis = target.GetCategoryAxisIfPresent();
            double xVal = 0;
            if (axis.IsVertical)
            {
                // A vertical category axis measures along y; the world fraction within the window
                // is mapped onto viewport pixels.
                xVal = ((world.Y - windowRect.Top) / windowRect.Height * viewport.Height) + viewport.Top;
            }
            else
            {
                xVal = ((world.X - windowRect.Left) / windowRect.Width * viewport.Width) + viewport.Left;
            }

            // The inverted walk runs from the last bucket down, comparing each with the one before
            // it; ties go to the lower index, and an empty list gives -1.
            if (axis.IsInverted)
            {
                int n = buckets.Count;
                int i = 0;
                for (i = n - 1; i >= 0; i--)
                {
                    double[] b = buckets[i];
                    double[] nextB = null;
                    if (i > 0)
                    {
                        nextB = buckets[i - 1];
                    }

                    if (nextB == null || nextB[0] >= xVal)
                    {
                        if (nextB != null)
                        {
                            if (Math.Abs(b[0] - xVal) < Math.Abs(nextB[0] - xVal))
                            {
                                return i;
                            }
                            else
                            {
                                return i - 1;
                            }
                        }
                        else
                        {
                            return i;
                        }
                    }
                }
                return i;
            }
            else
            {
                int n = buckets.Count;
                int i = 0;

                for (i = 0; i < n; i++)
                {
                    double[] b = buckets[i];
                    double[] nextB = null;
                    if (i < n - 1)
                    {
                        nextB = buckets[i + 1];
                    }

                    if (nextB == null || nextB[0] >= xVal)
                    {
                        if (nextB != null)
                        {
                            if (Math.Abs(b[0] - xVal) < Math.Abs(nextB[0] - xVal))
                            {
                                return i;
                            }
                            else
                            {
                                return i + 1;
                            }
                        }
                        else
                        {
                            return i;
                        }
                    }
                }
                return i;
            }
        }

        /// <summary>
        /// Returns the range to highlight: a single index on a sorting axis, otherwise the whole
        /// bucket holding the pointer's item. For example, bucketSize 3 and item index 7 give 6 to
        /// 8. Null when there is no items source or bucketSize is zero.
        /// </summary>
        public HighlightingInfo GetSpecificHighlightingInfo(Series target, List<double[]> buckets, List<double> frameIndexes,
            int firstBucket, int lastBucket, int bucketSize, object item, Point world, HighlightingInfo prevValue)
        {
            if (target.FastItemsSource == null)
            {
                return null;
            }
            if (bucketSize == 0)
            {
                return null;
            }

            int count = target.FastItemsSource.Count;
            CategoryAxisBase xAxis = target.GetCategoryAxisIfPresent();
            int startIndex = -1;
            int endIndex = -1;

            if (xAxis.IsSorting)
            {
                int index = GetSortingCategoryBucketIndex(target, buckets, world);
                // When frameIndexes covers the bucket index, it is replaced by the rounded value
                // stored there.
                if (frameIndexes != null && index >= 0 && index < frameIndexes.Count)
                {
                    index = (int)Math.Round(frameIndexes[index]);
                }

                startIndex = index;
                endIndex = index;
            }
            else
            {
                startIndex = (int)Math.Floor((double)(target.GetItemIndex(world) / bucketSize)) * bucketSize;
                endIndex = startIndex + (bucketSize - 1);
            }

            // A matching range returns the same prevValue instance rather than a new equal one.
            if (prevValue != null && prevValue.StartIndex == startIndex && prevValue.EndIndex == endIndex)
            {
                return prevValue;
            }

            return new HighlightingInfo() { Context = target, StartIndex = startIndex, EndIndex = endIndex };
        }

        /// <summary>
        /// Looks first for a marker whose bucket equals the pointer's display bucket or whose item
        /// index equals the pointer's item. Failing that, it takes the marker whose bucket position
        /// is nearest the pointer along the category direction. Each result is a single-index range
        /// flagged IsMarker.
        /// </summary>
        public HighlightingInfo GetSpecificMarkerHighlightingInfo(Series target, List<Marker> markers, int startBucket, int bucketSize, List<double[]> buckets, object item, Point world, HighlightingInfo prevValue)
        {
            if (target.FastItemsSource == null)
            {
                return null;
            }
            if (bucketSize == 0)
            {
                return null;
            }

            if (buckets == null || buckets.Count == 0)
            {
                return null;
            }
            int count = target.FastItemsSource.Count;
            CategoryAxisBase xAxis = target.GetCategoryAxisIfPresent();
            int startIndex = -1;
            int endIndex = -1;
            int index = -1;
            int displayIndex = -1;

            if (xAxis.IsSorting)
            {
                displayIndex = GetSortingCategoryBucketIndex(target, buckets, world);
                index = displayIndex;

                startIndex = displayIndex;
                endIndex = displayIndex;
            }
            else
            {
                index = target.GetItemIndex(world);
                // Relative to the first visible bucket, e.g. item 25, bucketSize 5 and startBucket
                // 3 give 5 - 3 = 2.
                displayIndex = (int)Math.Floor((double)(index / bucketSize)) - startBucket;
                startIndex = displayIndex;
                endIndex = displayIndex;
            }
            if (prevValue != null && prevValue.StartIndex == startIndex && prevValue.EndIndex == endIndex)
            {
                return prevValue;
            }


            List<Marker> cachedMarkers = markers;
            int cachedMarkersCount = cachedMarkers != null ? cachedMarkers.Count : 0;
            if (cachedMarkers == null)
            {
                return null;
            }
            if (cachedMarkersCount == 0)
            {
                return null;
            }
            // The first marker passing either test wins and is reported by its own item index.
            for (int i = 0; i < cachedMarkersCount; i++)
            {
                if (cachedMarkers[i].MarkerBucket == displayIndex || cachedMarkers[i].CurrentIndex == index)
                {
                    HighlightingInfo info = new HighlightingInfo();
                    info.Context = target;
                    info.StartIndex = cachedMarkers[i].CurrentIndex;
                    info.EndIndex = cachedMarkers[i].CurrentIndex;
                    if (prevValue != null && prevValue.StartIndex == info.StartIndex && prevValue.EndIndex == info.EndIndex)
                    {
                        return prevValue;
                    }
                    info.IsMarker = true;
                    return info;
                }
            }

            // Without a direct match, compares squared distances from the pointer's pixel position
            // to each marker's bucket position: along y for vertical series, along x otherwise.
            Point pos = target.FromWorldPosition(world);
            // Seeded with the first marker so a result always exists; the loop re-checks it from
            // index 0.
            int minIndex = cachedMarkers[0].CurrentIndex;


            if (target.IsVertical)
            {
                double diff = buckets[cachedMarkers[0].MarkerBucket][0];
                double minDist = (pos.Y - diff) * (pos.Y - diff);

                double newDist;
                for (int i = 0; i < cachedMarkersCount; i++)
                {
                    diff = buckets[cachedMarkers[i].MarkerBucket][0];
                    newDist = (pos.Y - diff) * (pos.Y - diff);
                    // Using <= lets a later marker at equal distance replace an earlier one.
                    if (newDist <= minDist)
                    {
                        minDist = newDist;
                        minIndex = cachedMarkers[i].CurrentIndex;
                    }
                }
            }
            else
            {
                double diff = buckets[cachedMarkers[0].MarkerBucket][0];
                double minDist = (pos.X - diff) * (pos.X - diff);

                double newDist;
                for (int i = 0; i < cachedMarkersCount; i++)
                {
                    diff = buckets[cachedMarkers[i].MarkerBucket][0];
                    newDist = (pos.X - diff) * (pos.X - diff);
                    if (newDist <= minDist)
                    {
                        minDist = newDist;
                        minIndex = cachedMarkers[i].CurrentIndex;
                    }
                }
            }

            HighlightingInfo highlightingInfoTemp = new HighlightingInfo();
            highlightingInfoTemp.Context = target;
            highlightingInfoTemp.IsMarker = true;
            highlightingInfoTemp.StartIndex = minIndex;
            highlightingInfoTemp.EndIndex = highlightingInfoTemp.StartIndex;
            if (prevValue != null && prevValue.StartIndex == highlightingInfoTemp.StartIndex && prevValue.EndIndex == highlightingInfoTemp.EndIndex)
            {
                return prevValue;
            }
            return highlightingInfoTemp;
        }
    }
}
