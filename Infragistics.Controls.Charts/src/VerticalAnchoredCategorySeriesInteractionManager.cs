/*
 * Maps pointer positions to data for category series whose category axis runs vertically.
 * GetExactItemIndex turns a world Y into a fractional category index.
 * GetSeriesValueMarkerBoundingBox binary-searches markers ordered by Y for the one nearest the
 * pointer and returns its bounding box, taking axis inversion into account. Neither method keeps
 * any state between calls.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using Infragistics;

    internal class VerticalAnchoredCategorySeriesInteractionManager : IVerticalAnchoredCategorySeriesInteractionManager
    {
        #region IVerticalAnchoredCategorySeriesInteractionManager Members

        /// <summary>
        /// Interpolates between the category values at the top and bottom of the content viewport.
        /// For example, a window top of 0 and height of 1, a world Y of 0.25, and values 0 at the
        /// top and 10 at the bottom give an index of 2.5. That becomes 2.0 when the mode is not
        /// Mode0. The result is -1 when there is no category axis or when the window or viewport is
        /// empty.
        /// </summary>
        public double GetExactItemIndex(Series target, Point world)
        {
            var seriesViewerRect = target.SeriesViewer != null ? target.SeriesViewer.ActualWindowRect : Rect.Empty;
            Rect viewport = target.View.Viewport;
            var contentViewport = target.GetContentViewport(target.View);
            var effectiveWindow = target.GetEffectiveViewport(target.View);

            double index = -1;
            var catAxis = target.GetCategoryAxisIfPresent();
            if (catAxis != null && !seriesViewerRect.IsEmpty && !viewport.IsEmpty)
            {
                var scalerParams = new ScalerParams(seriesViewerRect, viewport, catAxis.IsInverted, effectiveWindow);
                var viewportMinimum = catAxis.GetUnscaledValue(contentViewport.Top, scalerParams);
                var viewportMaximum = catAxis.GetUnscaledValue(contentViewport.Bottom, scalerParams);

                // t is how far down the viewer's window the pointer lies, as a fraction of the
                // window height.
                var t = (world.Y - seriesViewerRect.Top) / seriesViewerRect.Height;

                index = viewportMinimum + t * (viewportMaximum - viewportMinimum);

                if (catAxis.CategoryMode != CategoryMode.Mode0)
                    index -= 0.5;
            }
            return index;
        }

        /// <summary>
        /// Finds where the pointer's Y falls among the markers, then weighs that marker against its
        /// neighbors by distance and hit test. The markers must be ordered by Y for the search to
        /// work. A null or empty list returns Rect.Empty.
        /// </summary>
        public Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox)
        {
            if (markers == null || markers.Count == 0)
                return Rect.Empty;

            Point pos = target.FromWorldPosition(world);
            int i = -1;
            var catAxisInverted = target.GetCategoryAxisIfPresent().IsInverted;
            // Subtracting both sides from maxPosition reverses the comparison, so the same search
            // handles markers stored in descending Y on an inverted axis.
            var maxPosition = target.View.Viewport.Bottom * 2;

            if (catAxisInverted)
                i = markers.BinarySearch((item) => maxPosition - pos.Y < maxPosition - item.Y ? -1 : (maxPosition - pos.Y > maxPosition - item.Y ? 1 : 0));
            else
                i = markers.BinarySearch((item) => pos.Y < item.Y ? -1 : (pos.Y > item.Y ? 1 : 0));
            // A negative search result is the bitwise complement of the insertion point. That
            // point is then clamped into 0..Count-1, so one past the end becomes the last marker.
            if (i < 0) i = ~i;
            if (i < 0) i = 0;
            if (i > markers.Count - 1) i = markers.Count - 1;

            // iPrev and iNext are the neighbors of i, and they collapse onto i at either end of
            // the list.
            int iPrev = i;
            int iNext = i;

            // bounds check
            if (iPrev > 0) iPrev--;
            if (iNext < markers.Count - 1) iNext++;

            // get deltas
            double prev = markers[iPrev].Y;
            double start = markers[i].Y;
            double next = markers[iNext].Y;

            double prevDelta = Math.Abs(prev - pos.Y);
            double startDelta = Math.Abs(start - pos.Y);
            double nextDelta = Math.Abs(next - pos.Y);

            // get rects and hit test results
            var prevRect = getMarkerBoundingBox(iPrev);
            var startRect = getMarkerBoundingBox(i);
            var nextRect = getMarkerBoundingBox(iNext);

            bool prevHit = prevRect.Contains(pos);
            bool startHit = startRect.Contains(pos);
            bool nextHit = nextRect.Contains(pos);

            // The marker closest in Y normally wins. For a non-inverted axis, a following neighbor
            // whose box contains the pointer takes precedence; for an inverted axis, a preceding
            // one does.
            if (startDelta <= prevDelta && startDelta <= nextDelta)
            {
                // check if next is closer
                if (!catAxisInverted && nextHit) return nextRect;
                // check if prev is closer
                if (catAxisInverted && prevHit) return prevRect;
                return startRect;
            }
            else if (prevDelta <= startDelta && prevDelta <= nextDelta)
            {
                // check if start is closer
                if (!catAxisInverted && startHit) return startRect;
                return getMarkerBoundingBox(iPrev);
            }
            else if (nextDelta <= startDelta && nextDelta <= prevDelta)
            {
                // check if start is closer
                if (catAxisInverted && startHit) return startRect;
                return getMarkerBoundingBox(iNext);
            }

            return Rect.Empty;
        }
        #endregion
    }
}
