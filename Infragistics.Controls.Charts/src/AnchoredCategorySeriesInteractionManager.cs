/*
 * Resolves pointer interactions for category series whose values come from a single value column.
 * It picks the data item under a world point, shifts the viewer's window so an item comes into
 * view, and computes the rectangle of the column shape nearest a point. Each method receives the
 * series, its axes and its data as arguments and keeps no state of its own, so the calls need no
 * particular order. GetItem hands the point back to the caller's getItemBase delegate whenever its
 * nearest-value search can't run. GetColumnShapeBoundingBox relies on the series to pair up the
 * two buckets around the point.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Mapped to AnchoredCategorySeriesInteractionManager by InteractivityFactoryManager.Register,
    /// so callers resolve it through the container.
    /// </summary>
    internal interface IAnchoredCategorySeriesInteractionManager
    {
        object GetItem(Series target, Point world, int bucketSize, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, bool isNearestY, Func<Point, object> getItemBase);

        bool ScrollIntoView(Series target, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, double offset, object item);

        Rect GetColumnShapeBoundingBox(Series target, Point world, CategoryAxisBase xAxis, NumericAxisBase yAxis, CategoryFrame currentFrame, int bucketSize, int firstBucket, Func<double[], double> getBucketValue);
    }

    internal class AnchoredCategorySeriesInteractionManager : IAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// Searches the bucket that holds the point's item index for the item whose value is
        /// closest to the y value under the pointer. For example, with bucketSize 4 and rounded
        /// index 9, bucket 2 covers items 8 to 11, and the item among them nearest the unscaled
        /// pointer y is returned.
        /// </summary>
        public object GetItem(Series target, Point world, int bucketSize, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, bool isNearestY, Func<Point, object> getItemBase)
        {
            // Nearest-value matching is opt-in; without it the caller's plain lookup decides.
            if (isNearestY == false)
            {
                return getItemBase(world);
            }

            // Missing axes or values, a sorting x axis and NaN coordinates all skip the bucket
            // search and use the fallback.
            if (xAxis == null || xAxis.IsSorting ||
                yAxis == null || valueColumn == null ||
                double.IsNaN(world.X) || double.IsNaN(world.Y))
            {
                return getItemBase(world);
            }
            // With one item per bucket the rounded index already names a single item; this check
            // also keeps a zero bucketSize out of the division below.
            if (bucketSize <= 1)
            {
                return getItemBase(world);
            }

            double exactIndex = target.GetExactItemIndex(world);
            // Rounds to the nearest whole index; an index outside the items source means the point
            // lies beyond the data.
            int index = (int)Math.Round(exactIndex);
            if (index < 0 || index >= target.FastItemsSource.Count)
            {
                return getItemBase(world);
            }

            int bucketIndex = index / bucketSize;
            int bucketStart = bucketSize * bucketIndex;
            // Clamps a partial final bucket to the last value, e.g. 10 values with bucketSize 4
            // give bucket 2 the range 8 to 9.
            int stop = Math.Min(bucketStart + bucketSize - 1, valueColumn.Count - 1);
            Rect unitViewport = target.GetContentViewport(target.View);

            ScalerParams scalerParams = new ScalerParams(target.SeriesViewer.WindowRect, target.SeriesViewer.ViewportRect, yAxis.IsInverted, target.SeriesViewer.EffectiveViewport);

            double top = unitViewport.Top;
            double bottom = unitViewport.Bottom;
            // Maps world.Y across the content viewport's height, e.g. top 0, bottom 400 and
            // world.Y 0.25 give pixel 100.
            double yPosition = top + ((bottom - top) * world.Y);

            // Converts that pixel back into a y-axis data value so it can be compared directly
            // with the column values.
            var unscaledValue = yAxis.GetUnscaledValue(yPosition, scalerParams);

            // Starting at MaxValue lets the first finite value win; NaN values never compare
            // lower, and ties keep the earlier index because the test is strict, so an all-NaN
            // bucket returns bucketStart.
            double currentDistance = Double.MaxValue;
            int targetIndex = bucketStart;
            for (var i = bucketStart; i <= stop; i++)
            {
                double currentValue = valueColumn[i];
                double difference = Math.Abs(currentValue - unscaledValue);
                if (difference < currentDistance)
                {
                    currentDistance = difference;
                    targetIndex = i;
                }
            }

            return target.FastItemsSource[targetIndex];
        }

        /// <summary>
        /// Finds the item's index and scales its x (index plus offset) and y (its value) into unit
        /// space. It recentres the window along each axis where the point sits within 10% of an
        /// edge. The new window is applied through SyncLink when one exists, and the result says
        /// whether the item was found.
        /// </summary>
        public bool ScrollIntoView(Series target, Infragistics.IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, double offset, object item)
        {
            Rect windowRect = target.View.WindowRect;
            Rect viewport = target.View.Viewport;
            Rect unitRect = new Rect(0.0, 0.0, 1.0, 1.0);
            // The index stays -1 when the window, viewport or items source is unavailable; scaling
            // still runs with it, but the return value reports the miss.
            int index = (windowRect.IsEmpty == false && viewport.IsEmpty == false && target.FastItemsSource != null) ? target.FastItemsSource.IndexOf(item) : -1;

            // Both scalers map through the unit rectangle, so positions come out in the same 0 to
            // 1 space as windowRect.
            ScalerParams horizontalScalerParams = new ScalerParams(unitRect, unitRect, xAxis.IsInverted, target.GetEffectiveViewportForUnitViewport(target.View));
            ScalerParams verticalScalerParams = new ScalerParams(unitRect, unitRect, yAxis.IsInverted, target.GetEffectiveViewportForUnitViewport(target.View)) { ReferenceValue = target.GetReferenceValue() };

            double xPosition = (xAxis != null) ? xAxis.GetScaledValue(index, horizontalScalerParams) : Double.NaN;
            xPosition += offset;
            double yPosition = (yAxis != null && valueColumn != null && index < valueColumn.Count) ? yAxis.GetScaledValue(valueColumn[index], verticalScalerParams) : Double.NaN;
            if (double.IsNaN(xPosition) == false)
            {
                // Moving the point by 0.4 of the width and then centring leaves it exactly 10%
                // inside the near edge: with Left 0.5 and Width 0.2, x 0.51 becomes 0.59 and Left
                // becomes 0.49.
                if (xPosition < windowRect.Left + (0.1 * windowRect.Width))
                {
                    xPosition += 0.4 * windowRect.Width;
                    windowRect.X = xPosition - (0.5 * windowRect.Width);
                }
                if (xPosition > windowRect.Right - (0.1 * windowRect.Width))
                {
                    xPosition -= 0.4 * windowRect.Width;
                    windowRect.X = xPosition - (0.5 * windowRect.Width);
                }
            }
            // Same rule vertically, leaving the point 10% of the height inside the top or bottom
            // edge.
            if (double.IsNaN(yPosition) == false)
            {
                if (yPosition < windowRect.Top + (0.1 * windowRect.Height))
                {
                    yPosition += 0.4 * windowRect.Height;
                    windowRect.Y = yPosition - (0.5 * windowRect.Height);
                }
                if (yPosition > windowRect.Bottom - (0.1 * windowRect.Height))
                {
                    yPosition -= 0.4 * windowRect.Height;
                    windowRect.Y = yPosition - (0.5 * windowRect.Height);
                }
            }

            if (target.SyncLink != null)
            {
                target.SyncLink.WindowNotify(target.SeriesViewer, windowRect, true);
            }
            return index >= 0;
        }

        /// <summary>
        /// Builds the rectangle for whichever of the two buckets around the point has the nearer x.
        /// It spans one category group in width and runs from the bucket's value to the y axis
        /// reference value in height.
        /// </summary>
        public Rect GetColumnShapeBoundingBox(Series target, Point world, CategoryAxisBase xAxis, NumericAxisBase yAxis, CategoryFrame currentFrame, int bucketSize, int firstBucket, Func<double[], double> getBucketValue)
        {
            if (xAxis == null || yAxis == null)
            {
                return Rect.Empty;
            }

            Point pos = target.FromWorldPosition(world);

            Rect windowRect = target.View.WindowRect;
            Rect viewport = target.View.Viewport;
            Rect unitViewport = target.GetEffectiveViewport(target.View);

            ScalerParams verticalScaler = new ScalerParams(windowRect, viewport, yAxis.IsInverted, unitViewport) { ReferenceValue = target.GetReferenceValue() };
            // The pair comes back lower bucket first; null means no pair, so no box.
            double[][] buckets = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(), currentFrame.Buckets, bucketSize, firstBucket, world, true);
            if (buckets == null)
            {
                return Rect.Empty;
            }

            double[] lowerBucket = buckets[0];
            double[] upperBucket = buckets[1];

            double distToLower = Math.Abs(pos.X - lowerBucket[0]);
            double distToUpper = Math.Abs(pos.X - upperBucket[0]);

            // Pixel position of the axis reference value, which forms the column's base.
            double lowerBucketValue = yAxis.GetScaledValue(yAxis.ReferenceValue, verticalScaler);

            // The column is one category group wide and centred on the bucket's x.
            double columnWidth = xAxis.GetGroupSize(windowRect, viewport, unitViewport);

            double x, y, bottom, h;
            // Ties go to the upper bucket. Height is the absolute gap and the top is the smaller
            // y, so columns above or below the base both get a positive height, e.g. value 120 and
            // base 300 give top 120 and height 180.
            if (distToLower < distToUpper)
            {
                x = lowerBucket[0] - (columnWidth * 0.5);
                y = getBucketValue(lowerBucket);
                bottom = lowerBucketValue;

                h = Math.Max(y, bottom) - Math.Min(y, bottom);

                return new Rect(x, Math.Min(y, bottom), columnWidth, h);
            }

            x = upperBucket[0] - (columnWidth * 0.5);
            y = getBucketValue(upperBucket);
            bottom = lowerBucketValue;

            h = Math.Max(y, bottom) - Math.Min(y, bottom);

            return new Rect(x, Math.Min(y, bottom), columnWidth, h);
        }
    }
}
