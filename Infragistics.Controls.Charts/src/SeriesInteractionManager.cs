/*
 * Carries out the pointer, hit-testing, value-lookup and highlighting work that a chart series
 * hands over, receiving that series as target. Value lookup turns a world point into a fractional
 * item index, either directly or through a sorting axis's SortedIndices. It then finds the known
 * neighbors and either snaps to one or interpolates between them, calling back into target for
 * some steps. Mouse handlers keep hover state and deferred enter/leave flags, and forward events
 * to the viewer and to ModifyHighlights. Highlights are HighlightingInfo objects given to the
 * viewer's managers and animators, and the Apply methods turn their progress into opacity, color
 * and thickness.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using Infragistics;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using Infragistics.Controls.Primitives;
using Infragistics.UIEffects;
using Infragistics.Collections;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The state kept in the fields (hover flags, last hover infos, selection and focus maps,
	/// alternate views) belongs to the instance, while the series itself arrives as the target
	/// argument of each method.
	/// </summary>
	internal class SeriesInteractionManager : ISeriesInteractionManager
	{
		#region DistancesToIndexHelpers
		/// <summary>
		/// Returns the pixel distance along axis between item index and the point's exact
		/// fractional position, or positive infinity when there is no axis. The fractional position
		/// comes from getExactUnsortedIndex on sorting axes and from target.GetExactItemIndex
		/// otherwise. It is turned into pixels by scaling its floor and ceiling neighbors and
		/// interpolating between them. Example: exact 2.25 with neighbors scaled to 100 and 140
		/// gives 110, so index 3 at 140 is 30 away.
		/// </summary>
		public double GetDistanceToIndexHelper(
			Series target,
			Point world,
			int index,
			Axis axis,
			ScalerParams scalerParams,
			double offset,
			int count,
			Func<Point, double> getExactUnsortedIndex)
		{
			if (null == axis)
				return double.PositiveInfinity;

			// An index outside 0..count-1 has no pixel, so it counts as infinitely far and loses
			// any nearest-distance comparison.
			if (index < 0 || index > count - 1)
			{
				return double.PositiveInfinity;
			}

			double firstIndex = double.NaN;
			double secondIndex = double.NaN;
			double relativeIndex = double.NaN;
			double exactIndex = double.NaN;
			double remainderIndex = double.NaN;

			// On a sorting axis, positions are ranks in SortedIndices. Each rank is mapped to its
			// data row and that row's unscaled axis value before scaling, and offset is added to
			// every scaled value.
			if (axis.IsSorting)
			{
				int intIndex;
				var sortingAxis = (ISortingAxis)axis;
				var unsortedIndex = getExactUnsortedIndex(world);

				intIndex = (int)Math.Floor(unsortedIndex);
				int higherIndex = (int)Math.Ceiling(unsortedIndex);

				// The fractional part weights the interpolation below; for a whole-number index,
				// floor and ceiling match and the remainder is 0.
				remainderIndex = (unsortedIndex - intIndex);

				if (intIndex >= 0 && intIndex < count)
				{
					double unscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[intIndex]);
					firstIndex = axis.GetScaledValue(unscaledValue, scalerParams) + offset;
				}
				else
				{
					firstIndex = double.NaN;
				}

				if (higherIndex >= 0 && higherIndex < count)
				{
					double unscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[higherIndex]);
					secondIndex = axis.GetScaledValue(unscaledValue, scalerParams) + offset;
				}
				else
				{
					secondIndex = double.NaN;
				}

				// If only one neighbor lies inside 0..count-1, both take its pixel so the
				// interpolation collapses onto it; if neither does, the result stays NaN.
				if (double.IsNaN(firstIndex) && !double.IsNaN(secondIndex)) { firstIndex = secondIndex; }
				if (double.IsNaN(secondIndex) && !double.IsNaN(firstIndex)) { secondIndex = firstIndex; }

				if (index >= 0 && index < count)
				{
					double unscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[index]);
					relativeIndex = axis.GetScaledValue(unscaledValue, scalerParams) + offset;
				}
			}
			else
			{
				int intIndex;
				var exactIndexAxis = target.GetExactItemIndex(world);

				intIndex = (int)Math.Floor(exactIndexAxis);
				int higherIndex = (int)Math.Ceiling(exactIndexAxis);

				remainderIndex = (exactIndexAxis - intIndex);

				if (intIndex >= 0 && intIndex < count)
				{
					firstIndex = axis.GetScaledValue(intIndex, scalerParams) + offset;
				}
				else
				{
					firstIndex = double.NaN;
				}

				// On a radial series, the position after the last item wraps to item 0, joining
				// the last and first items.
				if (higherIndex > count - 1 && target.IsRadial)
					higherIndex = 0;

				if (higherIndex >= 0 && higherIndex < count)
				{
					secondIndex = axis.GetScaledValue(higherIndex, scalerParams) + offset;
				}
				else
				{
					secondIndex = double.NaN;
				}

				if (double.IsNaN(firstIndex) && !double.IsNaN(secondIndex)) { firstIndex = secondIndex; }
				if (double.IsNaN(secondIndex) && !double.IsNaN(firstIndex)) { secondIndex = firstIndex; }

				if (index >= 0 && index < count)
				{
					relativeIndex = axis.GetScaledValue(index, scalerParams) + offset;
				}
			}

			// Linear interpolation between the two neighbor pixels: first + remainder * (second -
			// first).
			exactIndex = firstIndex + (remainderIndex * (secondIndex - firstIndex));

			return Math.Abs(relativeIndex - exactIndex);
		}

	

		/// <summary>
		/// Blends the values at prevItem and nextItem by p, where p is 0 at the previous item and 1
		/// at the next; indexes outside column read as NaN. Example: p 0.25 between 10 and 20 gives
		/// 10 * 0.75 + 20 * 0.25 = 12.5. unsortedPrevItem and unsortedNextItem are used only to
		/// detect the ends of the column.
		/// </summary>
		public double GetInterpolatedSeriesValue(Series target, double p, IList<double> column, int prevItem, int nextItem, int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting)
		{
			double prevItemValue = double.NaN;
			if (prevItem >= 0 && prevItem < column.Count)
			{
				prevItemValue = column[prevItem];
			}

			double nextItemValue = double.NaN;
			if (nextItem >= 0 && nextItem < column.Count)
			{
				nextItemValue = column[nextItem];
			}

			// When the next position is 0 or the previous one is the last row, the value on that
			// side is returned unblended; after a radial wrap these are the two ends of the loop.
			if (unsortedNextItem == 0)
			{
				return nextItemValue;
			}

			if (unsortedPrevItem == column.Count - 1)
			{
				return prevItemValue;
			}

			// With a nonzero offset on an unsorted axis, a NaN next value yields the previous
			// value for p up to 0.5, and a NaN previous value yields the next value for p from
			// 0.5. In any other case a NaN neighbor makes the blend NaN.
			if (double.IsNaN(nextItemValue) && offset != 0 && p <= 0.5 && !isSorting)
			{
				return prevItemValue;
			}

			if (double.IsNaN(prevItemValue) && offset != 0 && p >= 0.5 && !isSorting)
			{
				return nextItemValue;
			}

			return prevItemValue * (1.0 - p) + nextItemValue * p;
		}

		/// <summary>
		/// Returns the pair of buckets around the point as {lower, upper}, or null when there is no
		/// category axis or buckets is empty; in the empty case the clamping leaves idx1 at -1. On
		/// sorting axes, element 0 of each bucket is read as its pixel position.
		/// </summary>
		public double[][] GetMatchingBuckets(Series target, CategoryAxisBase categoryAxis, List<double[]> buckets, int bucketSize, int firstBucket, Point world, bool skipUnknowns)
		{
			if (categoryAxis == null)
				return null;

			int idx1 = -1, idx2 = -1;
			if (categoryAxis.IsSorting)
			{
				// Sorting axes have no regular index-to-bucket mapping, so the bucket is found by
				// pixel position. loc is the point in pixels, and maxPosition (twice the
				// viewport's right edge) is the mirror used for inverted axes.
				var loc = target.FromWorldPosition(world);

				var insertionIndex = -1;
				var isInverted = categoryAxis.IsInverted;
				var maxPosition = target.View.Viewport.Right * 2;

				insertionIndex = BucketBinarySearch(buckets, loc, isInverted, maxPosition);
				// A negative result is the complement of the insertion point; stepping back one
				// selects the last bucket at or before the point, e.g. ~3 becomes 3 and then 2.
				if (insertionIndex < 0)
				{
					insertionIndex = ~insertionIndex;
					insertionIndex--;
				}

				// These clamps handle a point before the first bucket (insertion point 0 becomes
				// -1) and a point after the last one.
				if (insertionIndex < 0)
					insertionIndex = 0;
				if (insertionIndex > buckets.Count - 1)
					insertionIndex = buckets.Count - 1;

				var i1 = insertionIndex;
				var i2 = insertionIndex + 1;
				if (i2 > buckets.Count - 1)
					i2 = buckets.Count - 1;

				idx1 = i1;
				idx2 = i2;
			}
			else
			{
				// Otherwise bucket numbers come from item indexes as floor(index / bucketSize)
				// minus firstBucket. Example: previous 7 and next 8 with bucketSize 4 and
				// firstBucket 1 give buckets 1 and 2, which are list positions 0 and 1.
				var p = target.GetPreviousOrExactIndex(world, skipUnknowns);
				var n = target.GetNextOrExactIndex(world, skipUnknowns);

				int pb = ((int)Math.Floor(p / (double)bucketSize)),
					nb = ((int)Math.Floor(n / (double)bucketSize));
				idx1 = pb - firstBucket;
				idx2 = nb - firstBucket;

				// When both neighbors fall in one bucket, the upper one advances so a span is
				// still returned; the clamp below pulls it back at the end of the list.
				if (idx2 == idx1)
				{
					idx2++;
				}
			}
			// Both positions are clamped into 0..Count-1, so a point beyond either end gets the
			// first or last bucket twice.
			if (idx1 < 0)
				idx1 = 0;
			if (idx1 > buckets.Count - 1)
				idx1 = buckets.Count - 1;
			if (idx2 < 0)
				idx2 = 0;
			if (idx2 > buckets.Count - 1)
				idx2 = buckets.Count - 1;
			if (idx1 < 0 || idx2 < 0)
				return null;
			var l = buckets[idx1];
			var u = buckets[idx2];

			return new double[][] { l, u };
		}

		/// <summary>
		/// Binary search over the bucket pixel positions held in element 0, returning the matching
		/// position or the bitwise complement of the insertion point. Measuring both values from
		/// maxPosition reverses the comparison on inverted axes, so the list must then be in
		/// descending position order.
		/// </summary>
		private static int BucketBinarySearch(IList<double[]> list, Point pos, bool isInverted, double maxPosition)
		{
			int l = 0;
			int u = list.Count - 1;

			while (l <= u)
			{
				var idx = l + ((u - l) >> 1);
				int cmp;
				var x = list[idx];
				if (isInverted)
				{
					cmp = (maxPosition - pos.X) < (maxPosition - x[0]) ? -1 : (maxPosition - pos.X) > (maxPosition - x[0]) ? 1 : 0;
				}
				else
				{
					cmp = (pos.X) < (x[0]) ? -1 : (pos.X) > (x[0]) ? 1 : 0;
				}
				if (cmp < 0)
				{
					u = idx - 1;
				}
				else if (cmp > 0)
				{
					l = idx + 1;
				}
				else
				{
					return idx;
				}
			}
			return ~l;
		}


		/// <summary>
		/// Returns the floor of the point's exact index, or -1 when there is no axis, the exact
		/// index is NaN, the column is null or the floor lies outside the column. With skipUnknowns
		/// it steps back until it finds a non-NaN value, returning -1 if it runs past the start.
		/// Example: exact 4.6 with NaN at 4 and a value at 3 returns 3.
		/// </summary>
		public int GetPreviousOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
		{
			if (null == indexAxis)
				return -1;

			bool isSortedAxis = indexAxis.IsSorting;
			bool isPresorted = target.UsesPresortedValueColumn;
			ISortingAxis sortedAxis = null;
			if (isSortedAxis)
				sortedAxis = (ISortingAxis)indexAxis;


			var lowerIndex = -1d;
			int intIndex = -1;

			if (isSortedAxis)
			{
				lowerIndex = getExactUnsortedIndex(world);
				if (double.IsNaN(lowerIndex))
					return -1;

				intIndex = (int)Math.Floor(lowerIndex);
				var higherIndex = (int)Math.Ceiling(lowerIndex);
			}
			else
			{
				lowerIndex = target.GetExactItemIndex(world);
				if (double.IsNaN(lowerIndex))
					return -1;

				intIndex = (int)Math.Floor(lowerIndex);
				var higherIndex = (int)Math.Ceiling(lowerIndex);
			}

			if (null == valueColumn)
				return -1;


			if (intIndex < 0 || intIndex > valueColumn.Count - 1)
				return -1;

			// Without skipUnknowns, a NaN at the floor is returned as is.
			if (!skipUnknowns)
				return intIndex;

			var firstValue = double.NaN;

			// On a sorting axis whose column is not presorted, positions are ranks, so the value
			// is read through SortedIndices; a presorted column is already in rank order and is
			// indexed directly.
			if (isSortedAxis && !isPresorted)
			{
				// A rank or row beyond the map leaves firstValue NaN, which the loop below treats
				// as unknown and steps past.
				if (intIndex < sortedAxis.SortedIndices.Count &&
					sortedAxis.SortedIndices[intIndex] < valueColumn.Count)
				{
					firstValue = valueColumn[sortedAxis.SortedIndices[intIndex]];
				}
			}
			else
				firstValue = valueColumn[intIndex];

			// The walk moves through positions, so on a sorting axis it finds the previous known
			// value in axis order rather than in row order.
			while (double.IsNaN(firstValue))
			{
				intIndex--;
				if (intIndex < 0 || intIndex > valueColumn.Count - 1)
					return -1;

				if (isSortedAxis && !isPresorted)
				{
					firstValue = valueColumn[sortedAxis.SortedIndices[intIndex]];
				}
				else
					firstValue = valueColumn[intIndex];
			}
			return intIndex;
		}


		/// <summary>
		/// Finds the value in column at the point. The neighbors come from the target's
		/// previous/next helpers (honoring skipUnknowns) and their pixel distances from
		/// target.GetDistanceToIndex. The result is either the nearer neighbor's value or an
		/// interpolation between the two. Returns NaN for a null column or when the chosen neighbor
		/// is outside it.
		/// </summary>
		public double GetSeriesValueHelper(Series target, IList<double> column, Point world, Axis axis, ScalerParams pars, double offset, Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns)
		{
			if (column == null)
				return double.NaN;

			var isPresorted = target.UsesPresortedValueColumn;
			var intIndex = target.GetPreviousOrExactIndexHelper(world, skipUnknowns, axis, getExactUnsortedIndex, column);
			var higherIndex = target.GetNextOrExactIndexHelper(world, skipUnknowns, axis, getExactUnsortedIndex, column);

			var firstDistance = target.GetDistanceToIndex(world, intIndex, axis, pars, offset);
			var secondDistance = target.GetDistanceToIndex(world, higherIndex, axis, pars, offset);

			// The rank positions are kept before being mapped to data rows, because
			// GetInterpolatedSeriesValue uses them for its end-of-column checks while reading
			// values by row.
			var sortedIndex = intIndex;
			var sortedHigherIndex = higherIndex;

			var isSortedAxis = axis.IsSorting;
			if (isSortedAxis && !isPresorted)
			{
				var sortedAxis = (ISortingAxis)axis;
				if (intIndex >= 0 && intIndex < sortedAxis.SortedIndices.Count)
				{
					intIndex = sortedAxis.SortedIndices[intIndex];
				}
				if (higherIndex >= 0 && higherIndex < sortedAxis.SortedIndices.Count)
				{
					higherIndex = sortedAxis.SortedIndices[higherIndex];
				}
			}

			// percent is the share of the gap already covered: distances 10 and 30 give 10 / 40 =
			// 0.25. An exact hit on either neighbor overrides it, and when both distances are 0
			// the second check wins with 1.
			var percent = firstDistance / (secondDistance + firstDistance);
			if (firstDistance == 0)
			{
				percent = 0;
			}

			if (secondDistance == 0)
			{
				percent = 1;
			}
			// Without interpolation the nearer neighbor wins, and on a tie the next one does.
			if (!useInterpolation)
			{
				if (secondDistance <= firstDistance)
				{
					if (higherIndex >= 0 && higherIndex < column.Count)
						return column[higherIndex];
				}
				else
				{
					if (intIndex >= 0 && intIndex < column.Count)
						return column[intIndex];
				}

				return double.NaN;
			}
			return target.GetInterpolatedSeriesValue(percent, column, intIndex, higherIndex, sortedIndex, sortedHigherIndex, offset, isSortedAxis);
		}

		#endregion

		#region IInteractionLogic Members

		/// <summary>
		/// Tolerance for treating a point as exactly midway between two items in
		/// GetSeriesValuePositionHelper.
		/// </summary>
		const double CLOSENESS_FACTOR = .0000001;

		/// <summary>
		/// For each index, tests the segment from GetLowStrokeSegments, then the matching segment
		/// from GetHighStrokeSegments, then the two edges joining their ends, and finally the
		/// inside of the shape they enclose. Stroke tests allow half the thickness plus the
		/// hit-test allowance. Segments that are null or do not have exactly two points are
		/// skipped. A missing or shorter second array limits the test to the first segment.
		/// </summary>
		public bool TestHighLowStrokeOver(Series target, Point position, bool isFinger)
		{
			var highSegments = target.GetLowStrokeSegments(position);
			var lowSegments = target.GetHighStrokeSegments(position);
			if (highSegments == null)
				return false;
			for (int i = 0; i < highSegments.Length; i++)
			{
				var s = highSegments[i];
				if (s == null)
					continue;
				if (s.Length != 2)
				{
					continue;
				}

				if (GeometryUtil.IsPointNearLineSegment(position, s[0], s[1], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
				{
					return true;
				}

				if (lowSegments == null)
					continue;
				if (i >= lowSegments.Length)
					continue;
				var low = lowSegments[i];
				if (low == null)
					continue;
				if (low.Length != 2)
				{
					continue;
				}
				if (GeometryUtil.IsPointNearLineSegment(position, low[0], low[1], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
					return true;

				if (GeometryUtil.IsPointNearLineSegment(position, s[0], low[0], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
					return true;

				if (GeometryUtil.IsPointNearLineSegment(position, s[1], low[1], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
					return true;
				// The ring low[0], low[1], s[1], s[0], low[0] closes the area between the two
				// segments, catching points inside it that are beyond stroke tolerance.
				if (PolygonUtil.PolygonContainsPoint(new Point[] { 
								low[0], low[1], s[1], s[0], low[0]
							}, position))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true when the point lies within the hit-test allowance of any segment in any
		/// figure of pathData1. Each segment is treated as a polyline beginning at its figure's
		/// start point. Every segment must be a PolyLineSegment, or the cast throws.
		/// </summary>
		public bool TestNearStroke(Series target, Point position, bool isFinger, PathGeometry pathData1)
		{
			if (null == pathData1)
				return false;

			for (int j = 0; j < pathData1.Figures.Count; j++)
			{
				PathFigure figure = pathData1.Figures[j];
				for (int i = 0; i < figure.Segments.Count; i++)
				{
					PolyLineSegment segment = (PolyLineSegment)figure.Segments[i];
					if (GeometryUtil.IsPointNearPolyline(position, figure.StartPoint, segment.Points, target.GetHitTestAllowance(isFinger)))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Tests containment only against the points of the first segment of the first figure,
		/// which must be a PolyLineSegment; other figures and segments are not considered.
		/// </summary>
		public bool TestOverPoly(Series series, Point position, PathGeometry pathData1)
		{
			if (null == pathData1)
				return false;

			if (pathData1.Figures.Count > 0)
			{
				PathFigure figure = pathData1.Figures[0];
				if (figure.Segments.Count > 0)
				{
					PolyLineSegment psegment = (PolyLineSegment)figure.Segments[0];
					if (PolygonUtil.PolygonContainsPoint(psegment.Points, position))
					{
						return true;
					}
				}
			}
			return false;
		}


		/// <summary>
		/// Mirror of GetPreviousOrExactIndexHelper that uses the ceiling and steps forward over
		/// unknown values. Example: exact 4.2 gives 5, and with NaN at 5, a value at 6 and
		/// skipUnknowns set, it returns 6. On a radial series, a ceiling past the last row returns
		/// 0 before any skipping.
		/// </summary>
		public int GetNextOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
		{
			var isPresorted = target.UsesPresortedValueColumn;
			var isSortedAxis = indexAxis.IsSorting;

			ISortingAxis sortedAxis = null;
			if (isSortedAxis)
				sortedAxis = (ISortingAxis)indexAxis;

			var upperIndex = -1d;
			int intIndex = -1;

			if (isSortedAxis)
			{
				upperIndex = getExactUnsortedIndex(world);
				if (double.IsNaN(upperIndex))
					return -1;

				var lowerIndex = (int)Math.Floor(upperIndex);
				intIndex = (int)Math.Ceiling(upperIndex);
			}
			else
			{
				upperIndex = target.GetExactItemIndex(world);
				if (double.IsNaN(upperIndex))
					return -1;

				var lowerIndex = (int)Math.Floor(upperIndex);
				intIndex = (int)Math.Ceiling(upperIndex);
			}

			if (null == valueColumn)
				return -1;


			// A negative ceiling still returns -1 even on radial series; only overflow past the
			// end wraps.
			if (intIndex < 0 || intIndex > valueColumn.Count - 1)
			{
				if (target.IsRadial)
				{
					if (intIndex > valueColumn.Count - 1)
					{
						return 0;
					}
				}
				return -1;
			}
			if (!skipUnknowns)
				return intIndex;

			var firstValue = double.NaN;

			if (isSortedAxis && !isPresorted)
			{
				if (intIndex < sortedAxis.SortedIndices.Count &&
					sortedAxis.SortedIndices[intIndex] < valueColumn.Count)
				{
					firstValue = valueColumn[sortedAxis.SortedIndices[intIndex]];
				}
			}
			else
				firstValue = valueColumn[intIndex];

			while (double.IsNaN(firstValue))
			{
				intIndex++;
				if (intIndex < 0 || intIndex > valueColumn.Count - 1)
					return -1;

				if (isSortedAxis && !isPresorted)
				{
					firstValue = valueColumn[sortedAxis.SortedIndices[intIndex]];
				}
				else
					firstValue = valueColumn[intIndex];
			}
			return intIndex;
		}

		/// <summary>
		/// Converts a world point into an unscaled axis value and asks the sorting axis for the
		/// fractional position nearest to it. Returns -1 when the window or viewport is empty,
		/// there is no axis or viewer, or a date value falls outside the DateTime tick range.
		/// </summary>
		public double GetExactUnsortedItemIndexHelper(Series target, Point world, Axis axis)
		{
			var allocation = target.View.WindowRect;
			var contentViewRect = target.View.Viewport;

			if (allocation.IsEmpty || contentViewRect.IsEmpty || null == axis)
				return -1;

			var viewport = target.GetEffectiveViewport(target.View);
			ISortingAxis sortAxis = null;
			if (axis.IsSorting)
				sortAxis = (ISortingAxis)axis;

			var pars = new ScalerParams(allocation, contentViewRect, axis.IsInverted, viewport);

			if (target.SeriesViewer == null)
			{
				return -1;
			}
			pars.EffectiveViewportRect = target.GetEffectiveViewport(target.View);

			Rect contentViewport = target.GetContentViewport(target.View);
			var baseValue = 0.0;
			// Vertical and category date-time axes interpolate linearly between the unscaled
			// values at the content viewport's edges, using the point's fraction of the window
			// rect. Example: world Y 0.25 in a window from 0 to 1 with edge values 100 and 300
			// gives 150.
			if (axis.IsVertical)
			{
				var aFirst = axis.GetUnscaledValue(contentViewport.Top, pars);
				var aLast = axis.GetUnscaledValue(contentViewport.Bottom, pars);
				var yFrac = (world.Y - allocation.Top) / allocation.Height;
				baseValue = aFirst + (aLast - aFirst) * yFrac;
			}
			else if (axis.IsCategoryDateTime)
			{
				double aFirst = axis.GetUnscaledValue(contentViewport.Left, pars);
				double aLast = axis.GetUnscaledValue(contentViewport.Right, pars);
				double xFrac = (world.X - allocation.Left) / allocation.Width;
				baseValue = aFirst + (aLast - aFirst) * xFrac;
			}
			else
			{
				// Other axes convert the point to pixels and unscale the pixel x directly.
				var localLoc = target.FromWorldPosition(world);
				baseValue = axis.GetUnscaledValue(localLoc.X, pars);
			}
			if (axis.IsDateTime)
			{
				// Ticks outside DateTime's range cannot form a date; the cast to long truncates
				// the value before the comparison.
				if ((long)baseValue <= DateTime.MinValue.Ticks ||
					(long)baseValue >= DateTime.MaxValue.Ticks)
				{
					// This is an out of range bad value. Don't get closes ndex. 
					return -1;
				}
			}
			// sortAxis is set only for sorting axes, so this lookup needs one.
			return sortAxis.GetExactUnsortedIndexClosestToUnscaledValue(baseValue);
		}

		#endregion

		#region IInteractionLogic Members


		/// <summary>
		/// Hit-tests against the value bounding box the series reports for the pixel, grown on
		/// every side by the hit-test allowance; an empty box means no hit.
		/// </summary>
		public bool TestShapesOver(Series target, Point position, bool isFinger)
		{
			Rect rct = target.GetSeriesValueBoundingBoxFromSeriesPixel(position);
			if (rct.IsEmpty)
				return false;



			return rct.Inflate(target.GetHitTestAllowance(isFinger)).Contains(position);
		}

		#endregion

		#region IInteractionLogic Members

		bool _tooltipDisconnected = true;
		bool _tooltipInInfoBox;



		#endregion
		#region Mouse over voodoo

		/// <summary>
		/// Set by OnMouseEnter and cleared by OnMouseLeave; SimulateHover and OnLostMouseCapture
		/// read it to decide which of those to synthesize.
		/// </summary>
		public bool MouseIsOver { get; set; }

		/// <summary>
		/// True between OnLeftButtonDown and OnMouseLeftButtonUp, so a lost capture can synthesize
		/// the missing button-up.
		/// </summary>
		private bool Pressed { get; set; }

		/// <summary>
		/// When the series defers enter and leave, an enter over empty space sets this flag, so the
		/// viewer's enter notification waits until OnMouseMove finds an item.
		/// </summary>
		bool _isMouseEnterDeferred = false;
		public bool IsMouseEnterDeferred
		{
			get
			{
				return _isMouseEnterDeferred;
			}
			set
			{
				_isMouseEnterDeferred = value;
			}
		}
		/// <summary>
		/// Set once an enter notification has been sent under deferral, meaning a leave is owed;
		/// OnMouseLeave raises leave only when this is set or deferral is off.
		/// </summary>
		bool _isMouseLeaveDeferred = false;
		public bool IsMouseLeaveDeferred
		{
			get
			{
				return _isMouseLeaveDeferred;
			}
			set
			{
				_isMouseLeaveDeferred = value;
			}
		}

		#region IInteractionLogic Members
		/// <summary>
		/// Shows the chart tool tip at the given point.
		/// </summary>
		public void ShowToolTip(Series target, Point pt, Action<object> add)
		{
			target.View.ChartToolTipManager.ShowTooltip(pt, add);
		}

		/// <summary>
		/// False when the viewer disables the default tooltip and true when there is no viewer.
		/// Otherwise it is false while the viewer's view is scaling or translating, so the tooltip
		/// is not refreshed during zoom or pan.
		/// </summary>
		private bool ShouldUpdateTooltip(Series target)
		{
			bool disabled = false;
			if (target.SeriesViewer != null)
			{
				disabled = target.SeriesViewer.IsDefaultTooltipDisabled;
			}
			if (disabled)
				return false;
			if (target.SeriesViewer == null)
				return true;
			return !target.SeriesViewer.View.Scaling && !target.SeriesViewer.View.Translating;
		}
		/// <summary>
		/// Updates the content of the tool tip.
		/// </summary>
		public void UpdateToolTip(Series target, Point pt, object item, object data)
		{
			// A hit on any layer at the point suppresses the default tooltip before the viewer
			// checks run.
			if (target.ActualLayers.Count > 0)
			{
				for (int i = 0; i < target.ActualLayers.Count; i++)
				{
					if (target.ActualLayers[i].Target.TestHit(pt, false))
					{
						// default tooltip is suppressed near layered series, which draws rollavers instead.
						return;
					}
				}
			}
			if (ShouldUpdateTooltip(target))
			{
				target.View.ChartToolTipManager.UpdateToolTip(pt, item, data);
			}
		}

		/// <summary>
		/// Reads the popup from the viewer of the series returned by GetSeriesComponentsForView;
		/// null when either is missing.
		/// </summary>
		internal Popup GetToolTipPopup(Series target)
		{
			var tipSeries = target.GetSeriesComponentsForView().Series;
			if (tipSeries != null && tipSeries.SeriesViewer != null)
			{
				return tipSeries.SeriesViewer.ToolTipPopup;
			}
			return null;
		}

		/// <summary>
		/// Closes the popup only when its child is a ContentControl.
		/// </summary>
		public void HideTooltip(Series target)
		{
			var pop = GetToolTipPopup(target);
			if (pop != null && pop.Child is ContentControl)
				pop.IsOpen = false;
		}



		/// <summary>
		/// Updates the tool tip template of the tool tip.
		/// </summary>
		/// <param name="toolTip"></param>
		public void UpdateToolTipValue(Series target, object toolTip)
		{
			// A string template becomes the format string of the view's formatter; any other value
			// clears the formatter.
			target.View.ToolTipFormatter = toolTip is string ? new StringFormatter() { FormatString = (string)toolTip } : null;

			var popup = GetToolTipPopup(target);
			ContentControl host = null;
			if (popup != null)
			{
				host = popup.Child as ContentControl;
			}

			// The tooltip is detached from its old parent first. The popup host is taken only when
			// the popup's data context belongs to the same series as this view's; a string
			// template is then formatted against that context at once.
			target.RemoveToolTipFromCurrentParent();
			if (host != null && ((popup.DataContext as DataContext).Series == target.GetSeriesComponentsForView().Series))
			{
				target.CurrentToolTipParent = host;

				if (toolTip is string)
				{
					host.Content = target.View.ToolTipFormatter.Format(popup.DataContext as DataContext);
				}

				if (toolTip is UIElement)
				{
					host.Content = toolTip as UIElement;
				}
			}


		}

		public void RemoveToolTipFromCurrentParent(Series target)
		{
		}
		#endregion

		/// <summary>
		/// Switches the view to its mouse-over state and records the item under the pointer,
		/// possibly null, as LastHoverItem. For non-touch input on a viewer whose content is not
		/// dirty, it refreshes the tooltip. The viewer's enter event and the highlight start are
		/// sent now, unless deferral applies and no item is under the pointer.
		/// </summary>
		public void OnMouseEnter(Series target, Point pt, object source, object data, bool isFinger)
		{
			target.View.GoToMouseOverState();
			MouseIsOver = true;
			var item = target.Item(source, pt);
			LastHoverItem = item;



			if (!isFinger && target.SeriesViewer != null && !target.ContentInfo.IsDirty)
			{
				UpdateToolTip(target, pt, item, data);
			}

			// Deferral is recomputed on each enter, so a flag left over from an earlier hover does
			// not carry over.
			_isMouseEnterDeferred = false;

			if (target.ShouldDeferEnterAndLeave)
			{
				if (item == null)
				{
					_isMouseEnterDeferred = true;
				}
			}

			if (target.SeriesViewer != null)
			{
				if (!_isMouseEnterDeferred)
				{
					// Marks a leave as owed, since an enter is about to be sent under deferral.
					if (target.ShouldDeferEnterAndLeave)
					{
						_isMouseLeaveDeferred = true;
					}
					// directlyOver is true and leaving is false, so highlighting starts for this
					// item; isClosest tells ModifyHighlights whether this series is the viewer's
					// closest series.
					ModifyHighlights(target, item, target.ToWorldPosition(pt), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
					target.SeriesViewer.OnSeriesMouseEnter(target, item, data);
				}
			}
		}

		/// <summary>
		/// Replays hover at a point without real input, using a visual hit test to decide whether
		/// the pointer is over the series. With no hit, an active hover is ended; with a hit, enter
		/// is sent if needed, followed by a move. The viewer's plot hover is simulated in both
		/// cases.
		/// </summary>
		public void SimulateHover(Series target, Point point)
		{
			object source = null;
			object data = null;

			var hit = VisualTreeHelper.HitTest(target, point);
			if (hit == null || hit.VisualHit == null)
			{
				if (this.MouseIsOver)
				{
					this.OnMouseLeave(target, point, null, null, false);
				}
				if (target.SeriesViewer != null)
				{
					target.SeriesViewer.SimulatePlotHover(point);
				}
				return;
			}

			source = hit.VisualHit;

			if (target.SeriesViewer != null)
			{
				target.SeriesViewer.SimulatePlotHover(point);
			}

			if (this.MouseIsOver == false)
			{
				this.OnMouseEnter(target, point, source, data, false);
			}
			this.OnMouseMove(target, point, source, data, false);
		}

		/// <summary>
		/// Refreshes the tooltip for mouse input, keeps LastHoverItem on the last non-null item and
		/// drives the deferred enter/leave cycle. Example under deferral: moving from empty space
		/// onto an item sends enter and then move in the same call. Moving off again sends leave
		/// for LastHoverItem and re-arms the deferred enter.
		/// </summary>
		public void OnMouseMove(Series target, Point point, object source, object data, bool isFinger)
		{
			var item = target.Item(source, point);
			if (!isFinger)
				UpdateToolTip(target, point, item, data);

			if (item != null)
				LastHoverItem = item;


			if (target.SeriesViewer != null)
			{
				if (item != null)
				{
					// An enter withheld by OnMouseEnter is sent on the first move that finds an
					// item, and a leave is now owed.
					if (_isMouseEnterDeferred == true)
					{
						_isMouseEnterDeferred = false;
						_isMouseLeaveDeferred = true;
						ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
						target.SeriesViewer.OnSeriesMouseEnter(target, item, data);
					}
				}
			}
			if (target.SeriesViewer != null)
			{
				// Without deferral every move is forwarded, even with no item; with deferral only
				// moves over an item are forwarded.
				if (!target.ShouldDeferEnterAndLeave || item != null)
				{
					if (!_isMouseEnterDeferred)
					{
						ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
						target.SeriesViewer.OnSeriesMouseMove(target, item, data);
					}
				}
			}
			// Under deferral, reaching empty space ends the hover early and re-arms deferral for
			// the next item.
			if (item == null && !_isMouseEnterDeferred)
			{
				if (target.ShouldDeferEnterAndLeave)
				{
					ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, false, true, false, target == target.SeriesViewer.ClosestSeries, false);
					target.SeriesViewer.OnSeriesMouseLeave(target, LastHoverItem, data);
					_isMouseLeaveDeferred = false;
					_isMouseEnterDeferred = true;
				}
			}
		}

		/// <summary>
		/// Returns the view to its normal state, hides the tooltip and sends the leave for
		/// LastHoverItem, unless deferral is on and no enter was sent; both deferral flags are then
		/// reset.
		/// </summary>
		public void OnMouseLeave(Series target, Point pt, object p, object data, bool isFinger)
		{
			target.View.GoToNormalState();
			MouseIsOver = false;
			object item = this.LastHoverItem;
			target.View.HideTooltip();

			if (target.SeriesViewer != null)
			{
				if (_isMouseLeaveDeferred || !target.ShouldDeferEnterAndLeave)
				{
					_isMouseLeaveDeferred = false;
					_isMouseEnterDeferred = false;

					ModifyHighlights(target, item, target.ToWorldPosition(pt), isFinger, false, true, false, target == target.SeriesViewer.ClosestSeries, false);
					target.SeriesViewer.OnSeriesMouseLeave(target, item, data);
				}
			}
		}

		public object LastHoverItem { get; set; }

		#endregion

		#region IInteractionLogic Members

		/// <summary>
		/// Marks the button as pressed so OnLostMouseCapture can complete the click, then forwards
		/// the item under the point.
		/// </summary>
		public void OnLeftButtonDown(Series target, Point pt, object source, object data)
		{
			this.Pressed = true;

			if (target.SeriesViewer != null)
			{
				target.SeriesViewer.OnSeriesMouseLeftButtonDown(target, target.Item(source, pt), data);
			}
		}

		public void OnMouseLeftButtonUp(Series target, Point pt, object source, object data)
		{
			this.Pressed = false;
			if (target.SeriesViewer != null)
			{
				target.SeriesViewer.OnSeriesMouseLeftButtonUp(target, target.Item(source, pt), data);
			}
		}
		/// <summary>
		/// When capture is lost without the user releasing the button, the missing button-up and
		/// leave are synthesized from the current state, in that order.
		/// </summary>
		public void OnLostMouseCapture(Series target, Point pt, object source, object data)
		{
			if (target.View.MouseButtonUserReleased)
				return;
			if (this.Pressed)
			{
				this.OnMouseLeftButtonUp(target, pt, source, data);
			}
			if (this.MouseIsOver)
			{
				this.OnMouseLeave(target, pt, source, data, false);
			}
		}

		public void OnRightButtonDown(Series target, Point pt, object source, object data)
		{
			if (target.SeriesViewer != null)
			{
				target.SeriesViewer.OnSeriesMouseRightButtonDown(target, target.Item(source, pt), data);
			}
		}

		public void OnRightButtonUp(Series target, Point pt, object source, object data)
		{
			if (target.SeriesViewer != null)
			{
				target.SeriesViewer.OnSeriesMouseRightButtonUp(target, target.Item(source, pt), data);
			}
		}

		#endregion

		#region Selection highlighting

		/// <summary>
		/// Per-item selection and focus highlights, keyed by data item. Each list holds a marker
		/// info at position 0 and a main-shape info at position 1, both spanning the item's single
		/// index.
		/// </summary>
		Dictionary<object, List<HighlightingInfo>> _displayedSelections = new Dictionary<object, List<HighlightingInfo>>();
		Dictionary<object, List<HighlightingInfo>> _displayedFocus = new Dictionary<object, List<HighlightingInfo>>();
		/// <summary>
		/// Whole-series selection is tracked apart from the per-item entries and is not counted by
		/// IsSelectionActive.
		/// </summary>
		bool _entireSeriesSelected = false;
		List<HighlightingInfo> _fullSelections = null;

		public bool IsSelectionActive
		{
			get
			{
				return _displayedSelections.Count > 0;
			}
		}

		/// <summary>
		/// Starts marker and shape selection highlights for item unless it is already selected, in
		/// which case a duplicate call is ignored. The list is stored so RemoveFromSelection can
		/// end the same objects later. Marker state is refreshed when selection needs markers, and
		/// then the selection animator is started or stepped.
		/// </summary>
		public void AddToSelection(Series target, object item, int index)
		{
			
			if (!_displayedSelections.ContainsKey(item))
			{
				var l = new List<HighlightingInfo>();
				l.Add(new HighlightingInfo() { IsMarker = true, Context = target, StartIndex = index, EndIndex = index, IsExclusive = false });
				l.Add(new HighlightingInfo() { IsMarker = false, Context = target, StartIndex = index, EndIndex = index, IsExclusive = false });
				_displayedSelections[item] = l;
				target.SeriesViewer.SelectionHighlightingManager.StartHighlight(l[0]);
				target.SeriesViewer.SelectionHighlightingManager.StartHighlight(l[1]);

				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureSelectionAnimator(target);
			}
		}

		/// <summary>
		/// Selects the whole series with full-range infos from 0 to the last item; with an empty
		/// items source, EndIndex is -1. Repeated calls are ignored while the series is selected.
		/// </summary>
		public void AddSeriesToSelection(Series target)
		{
			if (!_entireSeriesSelected)
			{
				_entireSeriesSelected = true;

				var l = new List<HighlightingInfo>();
				l.Add(new HighlightingInfo() { IsMarker = true, Context = target, IsFullRange = true, StartIndex = 0, EndIndex = target.FastItemsSource.Count - 1, IsExclusive = false });
				l.Add(new HighlightingInfo() { IsMarker = false, Context = target, IsFullRange = true, StartIndex = 0, EndIndex = target.FastItemsSource.Count - 1, IsExclusive = false });
				_fullSelections = l;
				target.SeriesViewer.SelectionHighlightingManager.StartHighlight(l[0]);
				target.SeriesViewer.SelectionHighlightingManager.StartHighlight(l[1]);
				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureSelectionAnimator(target);
			}
		}

		/// <summary>
		/// Ends the stored full-range infos, the same objects started by AddSeriesToSelection, and
		/// clears them.
		/// </summary>
		public void RemoveSeriesFromSelection(Series target)
		{
			if (_entireSeriesSelected)
			{
				_entireSeriesSelected = false;

				var l = _fullSelections;
				_fullSelections = null;
				target.SeriesViewer.SelectionHighlightingManager.EndHighlight(l[0]);
				target.SeriesViewer.SelectionHighlightingManager.EndHighlight(l[1]);
				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureSelectionAnimator(target);
			}
		}


		/// <summary>
		/// Ends and forgets the highlights stored for item; an item that is not selected is
		/// ignored.
		/// </summary>
		public void RemoveFromSelection(Series target, object item, int index)
		{
			if (_displayedSelections.ContainsKey(item))
			{
				var l = _displayedSelections[item];
				_displayedSelections.Remove(item);
				target.SeriesViewer.SelectionHighlightingManager.EndHighlight(l[0]);
				target.SeriesViewer.SelectionHighlightingManager.EndHighlight(l[1]);
				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureSelectionAnimator(target);
			}
		}
		#endregion


		#region Focus highlighting

		/// <summary>
		/// Same pattern as AddToSelection for focus, using the viewer's focus manager and animator.
		/// </summary>
		public void AddToFocused(Series target, object item, int index)
		{
			if (!_displayedFocus.ContainsKey(item))
			{
				var l = new List<HighlightingInfo>();
				l.Add(new HighlightingInfo() { IsMarker = true, Context = target, StartIndex = index, EndIndex = index, IsExclusive = false });
				l.Add(new HighlightingInfo() { IsMarker = false, Context = target, StartIndex = index, EndIndex = index, IsExclusive = false });
				_displayedFocus[item] = l;
				target.SeriesViewer.FocusHighlightingManager.StartHighlight(l[0]);
				target.SeriesViewer.FocusHighlightingManager.StartHighlight(l[1]);

				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureFocusAnimator(target);
			}
		}
		/// <summary>
		/// Counterpart of AddToFocused: ends and forgets the focus highlights stored for item, and
		/// ignores items that are not focused.
		/// </summary>
		public void RemoveFromFocused(Series target, object item, int index)
		{
			if (_displayedFocus.ContainsKey(item))
			{
				var l = _displayedFocus[item];
				_displayedFocus.Remove(item);
				target.SeriesViewer.FocusHighlightingManager.EndHighlight(l[0]);
				target.SeriesViewer.FocusHighlightingManager.EndHighlight(l[1]);
				if (target.SelectionRequiresMarkers)
				{
					target.EnsureSelectionMarkerState();
				}
				this.EnsureFocusAnimator(target);
			}
		}


		#endregion

		#region Case 99406 -- XIG embedded chart issues related to ClosestSeries property

		/// <summary>
		/// Updates the hover highlight of the series and of its markers for an item at a world
		/// point. Touch input, the moment just after a zoom (unless leaving) and a None
		/// highlighting mode all exit early. The viewer's behavior decides whether hover follows
		/// the nearest items or only what is directly under the pointer. The resulting flags decide
		/// whether the series and marker highlights start or end.
		/// </summary>
		public void ModifyHighlights(Series target, object item, Point world, bool fromFinger, bool directlyOver, bool leaving, bool forceFullRange, bool isClosest, bool isLeavingPlot)
		{
			if (fromFinger)
			{
				return;
			}

			if (target.SeriesViewer.JustZoomed() && !leaving)
				return;

			if (target.ActualHighlightingMode == SeriesHighlightingMode.None)
				return;

			if (target.SeriesViewer == null)
				return;

			var behavior = target.SeriesViewer.ActualHighlightingBehavior;

			// nearest covers all three nearest-item behaviors; nearestItem excludes the one that
			// retains main shapes.
			var nearest = behavior == SeriesHighlightingBehavior.NearestItems ||
						  behavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes ||
						  behavior == SeriesHighlightingBehavior.NearestItemsAndSeries;

			var nearestItem = behavior == SeriesHighlightingBehavior.NearestItems ||
							  behavior == SeriesHighlightingBehavior.NearestItemsAndSeries;

			// Under a nearest behavior, being directly over the shape does not by itself start a
			// highlight unless full range is forced.
			if (!forceFullRange)
			{
				if (nearest)
				{
					directlyOver = false;
				}
			}

			// Series with individual elements and a specific highlighting mode, or a forced full
			// range, are handled as whole-series highlights rather than nearest-item ones.
			if (target.HasIndividualElements && target.HasSpecificHighlightingMode || forceFullRange)
			{
				nearestItem = false;
			}

			// NearestItems never treats this series as closest, while NearestItemsRetainMainShapes
			// always does; other behaviors keep the caller's isClosest.
			if (behavior == SeriesHighlightingBehavior.NearestItems)
			{
				isClosest = false;
			}

			if (behavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes)
			{
				isClosest = true;
			}


			HighlightingInfo info = null, markerInfo = null;
			var manager = target.SeriesViewer.HighlightingManager;
			var animator = target.SeriesViewer.HighlightingAnimator;

			// Example for a behavior outside the nearest set: nearest and nearestItem are both
			// false, so entering with directlyOver starts both the series and the marker
			// highlights, and leaving ends both. isLeavingPlot ends them under any behavior.
			var seriesEnded = (leaving && forceFullRange) || (leaving && !nearest) || isLeavingPlot || (nearestItem && !isClosest);
			var seriesStarted = !seriesEnded && (forceFullRange || directlyOver || (nearest && nearestItem == false) || (nearest && nearestItem && isClosest));

			var markerEnded = (leaving && (!nearest || forceFullRange)) || isLeavingPlot || (!target.HasSpecificHighlightingMode && nearest && nearestItem && !isClosest);
			var markersChanged = !markerEnded && (directlyOver || (target.HasSpecificHighlightingMode && nearest) || (!target.HasSpecificHighlightingMode && nearest && nearestItem == false) || (!target.HasSpecificHighlightingMode && nearest && nearestItem && isClosest));

			// When ending, the info last started is reused so the manager ends the exact object it
			// is animating. Otherwise a new info is requested, and a different previous info is
			// ended first.
			if (seriesEnded && this.LastHighlightingInfo != null)
			{
                info = this.LastHighlightingInfo;
			}
			else
			{
				info = target.GetHighlightingInfo(item, world, forceFullRange);
                if (null != this.LastHighlightingInfo && this.LastHighlightingInfo != info && target.SeriesViewer != null)
                {
                    manager.EndHighlight(this.LastHighlightingInfo);
                }

                this.LastHighlightingInfo = info;
			}

			// Marker infos follow the same reuse rule and are handled only for series with
			// markers.
			if (target.HasMarkers)
			{
				if (markerEnded && this.LastMarkerHighlightingInfo != null)
				{
                    markerInfo = this.LastMarkerHighlightingInfo;
				}
				else
				{
					markerInfo = target.GetMarkerHighlightingInfo(item, world, forceFullRange);
					if (null != this.LastMarkerHighlightingInfo && this.LastMarkerHighlightingInfo != markerInfo)
					{
						manager.EndHighlight(this.LastMarkerHighlightingInfo);
					}
					this.LastMarkerHighlightingInfo = markerInfo;
				}
			}

			if (seriesEnded)
			{
				manager.EndHighlight(info);
			}
			else if (seriesStarted)
			{
                // A full-range highlight is marked exclusive when full range is forced or when
                // hover is not following nearest items.
                if (info != null && info.IsFullRange)
                    info.IsExclusive = forceFullRange || !nearest;
				manager.StartHighlight(info);
			}

			if (markerEnded)
			{
				if (null != markerInfo)
					manager.EndHighlight(markerInfo);
			}
			else
			{
				if (markersChanged)
				{
					if (markerInfo != null)
					{
						manager.StartHighlight(markerInfo);
					}
				}
			}

			// Starts or steps the hover animator after the highlight changes above.
			EnsureAnimator(target);
		}

		
		/// <summary>
		/// Starts the viewer's hover animator if it is idle and has a positive interval. With an
		/// interval of 0 there is no timer, so the updates run inline: UpdateHighlights(0) is
		/// called each time UpdateHighlights(1) returns true.
		/// </summary>
		private void EnsureAnimator(Series target)
		{
			if (target.SeriesViewer != null)
			{
				var animator = target.SeriesViewer.HighlightingAnimator;
				if (!animator.AnimationActive())
				{
					if (animator.IntervalMilliseconds > 0)
						animator.Start();
				}

				if (animator.IntervalMilliseconds == 0)
				{
					while (target.SeriesViewer.UpdateHighlights(1))
						target.SeriesViewer.UpdateHighlights(0);
				}
			}
		}

		/// <summary>
		/// Same as EnsureAnimator, for the selection animator and UpdateSelectionHighlights.
		/// </summary>
		private void EnsureSelectionAnimator(Series target)
		{
			if (target.SeriesViewer != null)
			{
				var animator = target.SeriesViewer.SelectionHighlightingAnimator;
				if (!animator.AnimationActive())
				{
					if (animator.IntervalMilliseconds > 0)
						animator.Start();
				}

				if (animator.IntervalMilliseconds == 0)
				{
					while (target.SeriesViewer.UpdateSelectionHighlights(1))
						target.SeriesViewer.UpdateSelectionHighlights(0);
				}
			}
		}

		/// <summary>
		/// Same as EnsureAnimator, for the focus animator and UpdateFocusHighlights.
		/// </summary>
		private void EnsureFocusAnimator(Series target)
		{
			if (target.SeriesViewer != null)
			{
				var animator = target.SeriesViewer.FocusHighlightingAnimator;
				if (!animator.AnimationActive())
				{
					if (animator.IntervalMilliseconds > 0)
						animator.Start();
				}

				if (animator.IntervalMilliseconds == 0)
				{
					while (target.SeriesViewer.UpdateFocusHighlights(1))
						target.SeriesViewer.UpdateFocusHighlights(0);
				}
			}
		}

		/// <summary>
		/// The hover infos last started for the series and for its markers; ModifyHighlights ends
		/// them when a different info replaces them or when hover ends.
		/// </summary>
		private HighlightingInfo LastHighlightingInfo { get; set; }
		private HighlightingInfo LastMarkerHighlightingInfo { get; set; }

		#endregion

		/// <summary>
		/// Forgets the last hover infos without ending them with the manager.
		/// </summary>
		public void ClearHighlights()
		{
			LastHighlightingInfo = null;
			LastMarkerHighlightingInfo = null;
		}

		/// <summary>
		/// Returns the input opacity unless a fade-others mode is active for highlighting,
		/// selection or focus. Otherwise each progress is clamped to at most 1, modes that do not
		/// fade are zeroed, and the strongest progress of other items is subtracted from this
		/// element's own. The result maps -1..0 onto fadeOpacity..1, replacing the input opacity.
		/// </summary>
		public double ApplyHighlightingOpacity(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo, double opacity,
								  double othersProgress, double secondaryOthersProgress,
								  double othersSelectionProgress, double secondaryOthersSelectionProgress,
								  double othersFocusProgress, double secondaryOthersFocusProgress, double fadeOpacity, bool isMainShape)
		{
			if (target.ActualHighlightingMode != SeriesHighlightingMode.FadeOthers && target.ActualHighlightingMode != SeriesHighlightingMode.FadeOthersSpecific &&
				target.ActualSelectionMode != SeriesSelectionMode.FadeOthers && target.ActualFocusMode != SeriesSelectionMode.FadeOthers)
			{
				return opacity;
			}
			else if (target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthers || target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthersSpecific ||
					 target.ActualSelectionMode == SeriesSelectionMode.FadeOthers || target.ActualFocusMode == SeriesSelectionMode.FadeOthers)
			{
				var progress = 0.0;
				var selectionProgress = 0.0;
				var focusProgress = 0.0;
				if (info != null)
				{
					progress = info.Progress;
				}
				if (selectionInfo != null)
				{
					selectionProgress = selectionInfo.Progress;
				}
				if (focusInfo != null)
				{
					focusProgress = focusInfo.Progress;
				}

				if (progress > 1)
				{
					progress = 1;
				}

				if (selectionProgress > 1)
				{
					selectionProgress = 1;
				}

				if (focusProgress > 1)
				{
					focusProgress = 1;
				}

				if (othersProgress > 1)
				{
					othersProgress = 1;
				}

				if (secondaryOthersProgress > 1)
				{
					secondaryOthersProgress = 1;
				}

				if (othersSelectionProgress > 1)
				{
					othersSelectionProgress = 1;
				}

				if (secondaryOthersSelectionProgress > 1)
				{
					secondaryOthersSelectionProgress = 1;
				}

				if (othersFocusProgress > 1)
				{
					othersFocusProgress = 1;
				}

				if (secondaryOthersFocusProgress > 1)
				{
					secondaryOthersFocusProgress = 1;
				}

				// The influence of other items is the larger of the primary and secondary progress
				// for each kind.
				var otherProgress = Math.Max(othersProgress, secondaryOthersProgress);
				var otherSelectionProgress = Math.Max(othersSelectionProgress, secondaryOthersSelectionProgress);
				var otherFocusProgress = Math.Max(othersFocusProgress, secondaryOthersFocusProgress);

				if (target.ActualHighlightingMode != SeriesHighlightingMode.FadeOthersSpecific && target.ActualHighlightingMode != SeriesHighlightingMode.FadeOthers)
				{
					// selection should still work when layered chart element is highlighted. Though we should disable 
					// highlight fade that looks weired over selected element.
					otherProgress = 0;
					progress = 0;
				}

				if (target.ActualSelectionMode != SeriesSelectionMode.FadeOthers)
				{
					otherSelectionProgress = 0;
					selectionProgress = 0;
				}

				if (target.ActualFocusMode != SeriesSelectionMode.FadeOthers)
				{
					otherFocusProgress = 0;
					focusProgress = 0;
				}


				// Example with fadeOpacity 0.3: others fully highlighted and this element not
				// gives max -1 and opacity 0.3. Nothing highlighted gives 0 and opacity 1, and
				// this element at 1 with others at 1 also gives 1.
				var maxOthers = Math.Max(otherProgress, Math.Max(otherSelectionProgress, otherFocusProgress));
				progress -= maxOthers;
				selectionProgress -= maxOthers;
				focusProgress -= maxOthers;

				var max = Math.Max(progress, Math.Max(selectionProgress, focusProgress));
				opacity = fadeOpacity + (1.0 + max) * (1.0 - fadeOpacity);

				return opacity;
			}

			return opacity;
		}

		/// <summary>
		/// Applies each active color effect in turn: outline modes on strokes, fill modes on fills,
		/// then grayscale of other items, then brightening. Each effect works on the brush produced
		/// by the ones before it.
		/// </summary>
		public Brush ApplyHighlightingColor(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo,
										   double othersProgress, double secondaryOthersProgress,
										   double othersSelectionProgress, double secondaryOthersSelectionProgress,
										   double othersFocusProgress, double secondaryOthersFocusProgress,
										   Brush brush, bool isStroke)
		{
			if (isStroke)
			{
				if (target.ActualSelectionMode == SeriesSelectionMode.SelectionColorThickOutline ||
					target.ActualFocusMode == SeriesSelectionMode.SelectionColorThickOutline ||
					target.ActualSelectionMode == SeriesSelectionMode.SelectionColorOutline ||
					target.ActualFocusMode == SeriesSelectionMode.SelectionColorOutline ||
					target.ActualSelectionMode == SeriesSelectionMode.FocusColorThickOutline ||
					target.ActualFocusMode == SeriesSelectionMode.FocusColorThickOutline ||
					target.ActualSelectionMode == SeriesSelectionMode.FocusColorOutline ||
					target.ActualFocusMode == SeriesSelectionMode.FocusColorOutline
					)
				{
					// progress stays 0 here, so only selection and focus progress drive the
					// outline color.
					var progress = 0.0;
					var selectionProgress = 0.0;
					var focusProgress = 0.0;
					if (selectionInfo != null)
					{
						selectionProgress = selectionInfo.Progress;
					}
					if (focusInfo != null)
					{
						focusProgress = focusInfo.Progress;
					}

					if (target.ActualSelectionMode != SeriesSelectionMode.SelectionColorThickOutline &&
						target.ActualSelectionMode != SeriesSelectionMode.SelectionColorOutline &&
						target.ActualSelectionMode != SeriesSelectionMode.FocusColorThickOutline &&
						target.ActualSelectionMode != SeriesSelectionMode.FocusColorOutline)
					{
						selectionProgress = 0;
					}


					if (target.ActualFocusMode != SeriesSelectionMode.SelectionColorThickOutline &&
						target.ActualFocusMode != SeriesSelectionMode.SelectionColorOutline &&
						target.ActualFocusMode != SeriesSelectionMode.FocusColorThickOutline &&
						target.ActualFocusMode != SeriesSelectionMode.FocusColorOutline)
					{
						focusProgress = 0;
					}

					// The selection brush is the default; a focus variant in either mode switches
					// to the focus brush, with the focus mode checked last.
					var b = target.CachedActualSelectionBrush;
					if (NeedsFocusBrush(target.ActualSelectionMode, isStroke))
						b = target.CachedActualFocusBrush;

					if (NeedsFocusBrush(target.ActualFocusMode, isStroke))
						b = target.CachedActualFocusBrush;

					var max = Math.Max(progress, Math.Max(focusProgress, selectionProgress));
					brush = GetInterpolatedBrush(target, brush, b, max);
				}
			}

			if (!isStroke)
			{
				if (target.ActualSelectionMode == SeriesSelectionMode.SelectionColorFill ||
					target.ActualFocusMode == SeriesSelectionMode.FocusColorFill ||
					target.ActualSelectionMode == SeriesSelectionMode.FocusColorFill ||
					target.ActualFocusMode == SeriesSelectionMode.SelectionColorFill)
				{
					var progress = 0.0;
					var selectionProgress = 0.0;
					var focusProgress = 0.0;
					if (selectionInfo != null)
					{
						selectionProgress = selectionInfo.Progress;
					}
					if (focusInfo != null)
					{
						focusProgress = focusInfo.Progress;
					}

					if (target.ActualSelectionMode != SeriesSelectionMode.SelectionColorFill &&
						target.ActualSelectionMode != SeriesSelectionMode.FocusColorFill)
					{
						selectionProgress = 0;
					}


					if (target.ActualFocusMode != SeriesSelectionMode.SelectionColorFill &&
						target.ActualFocusMode != SeriesSelectionMode.FocusColorFill)
					{
						focusProgress = 0;
					}

					var b = target.CachedActualSelectionBrush;
					if (NeedsFocusBrush(target.ActualSelectionMode, isStroke))
						b = target.CachedActualFocusBrush;

					if (NeedsFocusBrush(target.ActualFocusMode, isStroke))
						b = target.CachedActualFocusBrush;


					var max = Math.Max(progress, Math.Max(focusProgress, selectionProgress));

					brush = GetInterpolatedBrush(target, brush, b, max);
				}
			}

			if (target.ActualSelectionMode == SeriesSelectionMode.GrayscaleOthers ||
				target.ActualFocusMode == SeriesSelectionMode.GrayscaleOthers)
			{
				var progress = 0.0;
				var selectionProgress = 0.0;
				var focusProgress = 0.0;
				if (info != null)
				{
					progress = info.Progress;
				}
				if (selectionInfo != null)
				{
					selectionProgress = selectionInfo.Progress;
				}
				if (focusInfo != null)
				{
					focusProgress = focusInfo.Progress;
				}

				if (progress > 1)
				{
					progress = 1;
				}

				if (selectionProgress > 1)
				{
					selectionProgress = 1;
				}

				if (focusProgress > 1)
				{
					focusProgress = 1;
				}

				if (othersProgress > 1)
				{
					othersProgress = 1;
				}

				if (secondaryOthersProgress > 1)
				{
					secondaryOthersProgress = 1;
				}

				if (othersSelectionProgress > 1)
				{
					othersSelectionProgress = 1;
				}

				if (secondaryOthersSelectionProgress > 1)
				{
					secondaryOthersSelectionProgress = 1;
				}

				if (othersFocusProgress > 1)
				{
					othersFocusProgress = 1;
				}

				if (secondaryOthersFocusProgress > 1)
				{
					secondaryOthersFocusProgress = 1;
				}

				var otherProgress = Math.Max(othersProgress, secondaryOthersProgress);
				var otherSelectionProgress = Math.Max(othersSelectionProgress, secondaryOthersSelectionProgress);
				var otherFocusProgress = Math.Max(othersFocusProgress, secondaryOthersFocusProgress);


				// Hover progress is dropped for grayscale; selection and focus progress count only
				// where the mode is GrayscaleOthers.
				otherProgress = 0;
				progress = 0;

				if (target.ActualSelectionMode != SeriesSelectionMode.GrayscaleOthers)
				{
					otherSelectionProgress = 0;
					selectionProgress = 0;
				}

				if (target.ActualFocusMode != SeriesSelectionMode.GrayscaleOthers)
				{
					otherFocusProgress = 0;
					focusProgress = 0;
				}


				var maxOthers = Math.Max(otherProgress, Math.Max(otherSelectionProgress, otherFocusProgress));
				progress -= maxOthers;
				selectionProgress -= maxOthers;
				focusProgress -= maxOthers;

				var max = Math.Max(progress, Math.Max(selectionProgress, focusProgress));

				// The absolute value makes both directions gray. An unselected element while
				// others are selected gives 0 - 1 = -1, which is fully gray. A selected element
				// gives 1 - 1 = 0 and keeps its color, as does any element when nothing is
				// selected.
				max = Math.Abs(max);

				var b = BrushUtil.ToGrayscale(brush);
				brush = GetInterpolatedBrush(target, brush, b, max);

			}


			if (target.ActualHighlightingMode == SeriesHighlightingMode.Brighten ||
									  target.ActualHighlightingMode == SeriesHighlightingMode.BrightenSpecific ||
									  target.ActualSelectionMode == SeriesSelectionMode.Brighten ||
									  target.ActualFocusMode == SeriesSelectionMode.Brighten)
			{
				var progress = 0.0;
				var selectionProgress = 0.0;
				var focusProgress = 0.0;
				if (info != null)
				{
					progress = info.Progress;
				}
				if (selectionInfo != null)
				{
					selectionProgress = selectionInfo.Progress;
				}
				if (focusInfo != null)
				{
					focusProgress = focusInfo.Progress;
				}

				if (target.ActualHighlightingMode != SeriesHighlightingMode.Brighten &&
					target.ActualHighlightingMode != SeriesHighlightingMode.BrightenSpecific)
				{
					progress = 0;
				}

				if (target.ActualSelectionMode != SeriesSelectionMode.Brighten)
				{
					selectionProgress = 0;
				}


				if (target.ActualFocusMode != SeriesSelectionMode.Brighten)
				{
					focusProgress = 0;
				}

				var max = Math.Max(progress, Math.Max(focusProgress, selectionProgress));

				max *= .5; // cut the brighten by half.

				// Example: hover progress 0.6 gives a lightening amount of 0.3.
				brush = GetBrightenedBrush(brush, max);
			}

			return brush;
		}

		/// <summary>
		/// For strokes, the two focus outline variants need the focus brush; for fills, only
		/// FocusColorFill does.
		/// </summary>
		private bool NeedsFocusBrush(SeriesSelectionMode actualSelectionMode, bool isStroke)
		{
			if (isStroke)
			{
				return actualSelectionMode == SeriesSelectionMode.FocusColorOutline ||
					   actualSelectionMode == SeriesSelectionMode.FocusColorThickOutline;
			}
			else
			{
				return actualSelectionMode == SeriesSelectionMode.FocusColorFill;
			}
		}

		/// <summary>
		/// Grows thickness toward four times itself (or toward 4 when it is 0) by the strongest
		/// selection or focus progress from a thick-outline mode. Example: thickness 2 at progress
		/// 0.5 becomes 2 + 0.5 * (8 - 2) = 5.
		/// </summary>
		public double ApplyHighlightingThickness(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo, double thickness)
		{
			if (target.ActualSelectionMode == SeriesSelectionMode.SelectionColorThickOutline ||
				target.ActualFocusMode == SeriesSelectionMode.SelectionColorThickOutline ||
				target.ActualSelectionMode == SeriesSelectionMode.FocusColorThickOutline ||
				target.ActualFocusMode == SeriesSelectionMode.FocusColorThickOutline ||
				target.ActualFocusMode == SeriesSelectionMode.ThickOutline ||
				target.ActualSelectionMode == SeriesSelectionMode.ThickOutline)
			{
				var progress = 0.0;
				var selectionProgress = 0.0;
				var focusProgress = 0.0;
				if (selectionInfo != null)
				{
					selectionProgress = selectionInfo.Progress;
				}
				if (focusInfo != null)
				{
					focusProgress = focusInfo.Progress;
				}

				if (target.ActualSelectionMode != SeriesSelectionMode.SelectionColorThickOutline &&
					target.ActualSelectionMode != SeriesSelectionMode.FocusColorThickOutline &&
					target.ActualSelectionMode != SeriesSelectionMode.ThickOutline)
				{
					selectionProgress = 0;
				}


				if (target.ActualFocusMode != SeriesSelectionMode.SelectionColorThickOutline &&
					target.ActualFocusMode != SeriesSelectionMode.FocusColorThickOutline &&
					target.ActualFocusMode != SeriesSelectionMode.ThickOutline)
				{
					focusProgress = 0;
				}

				var m = Math.Max(progress, Math.Max(focusProgress, selectionProgress));

				var other = thickness * 4;
				if (other == 0)
					other = 4;

				thickness += (m * (other - thickness));
			}
			return thickness;
		}

		/// <summary>
		/// Returns null for a null brush, and the same instance when no brightening is asked for.
		/// </summary>
		protected Brush GetBrightenedBrush(Brush brush, double additionalBrightness)
		{
			if ((Brush)brush != null)
			{
				if (additionalBrightness == 0)
					return brush;

				return brush.GetLightened(additionalBrightness);
			}
			return null;
		}

		/// <summary>
		/// Blends brush toward emphasisBrush by emphasisAmount in RGB space; on layered series the
		/// emphasis brush is first transformed by the series.
		/// </summary>
		protected Brush GetInterpolatedBrush(Series target, Brush brush, Brush emphasisBrush, double emphasisAmount)
		{
			if (target != null && target.ActualLayers != null && target.ActualLayers.Count > 0)
			{
				emphasisBrush = target.TransformBrushIfLayered(emphasisBrush);
			}

			return BrushUtil.GetInterpolation(brush, emphasisAmount, emphasisBrush, Infragistics.InterpolationMode.RGB);
		}

		#region IInteractionLogic Members


		/// <summary>
		/// Returns the pixel point of the series value at a world point, or NaN for both
		/// coordinates when an axis or view is missing or empty. The index coordinate is the world
		/// coordinate mapped into the content viewport. It is then snapped to the nearer item when
		/// not interpolating, or shifted half a category for non-index category axes. The
		/// delegates, when given, replace the target's own lookups.
		/// </summary>
		public Point GetSeriesValuePositionHelper(Series target, Point world, bool useInterpolation, bool skipUnknowns, double offset, Axis valueAxis, Axis indexAxis, Func<Point, bool, bool, double> getSeriesValue, Func<Point, bool, int> getPrevious, Func<Point, bool, int> getNext)
		{
			if (valueAxis == null || indexAxis == null || target.View == null || target.View.WindowRect.IsEmpty || target.View.Viewport.IsEmpty)
				return new Point(double.NaN, double.NaN);
			Rect viewPort = target.GetEffectiveViewport(target.View);
			var pars = new ScalerParams(target.View.WindowRect, target.View.Viewport, valueAxis.IsInverted, viewPort);

			// A reference value is supplied only for vertical value axes.
			if (valueAxis.IsVertical)
				pars.ReferenceValue = target.GetReferenceValue();
			pars.EffectiveViewportRect = target.GetEffectiveViewport(target.View);
			var view = target.View;
			Rect contentViewport = target.GetContentViewport(view);

			double yVal;
			if (indexAxis.IsVertical)
			{
				yVal = world.Y;
				// Maps the point's fraction of the window into content pixels. Example: a window
				// from 0 to 1, world X 0.25 and a content viewport starting at 0 and 800 wide give
				// 200.
				yVal = contentViewport.Top + (contentViewport.Height * (yVal - view.WindowRect.Top) / view.WindowRect.Height);
			}
			else
			{
				yVal = world.X;
				yVal = contentViewport.Left + (contentViewport.Width * (yVal - view.WindowRect.Left) / view.WindowRect.Width);
			}

			double seriesValue, position;
			if (!useInterpolation && indexAxis != null)
			{
				int prev;
				if (getPrevious != null)
					prev = getPrevious(world, skipUnknowns);
				else
					prev = target.GetPreviousOrExactIndex(world, skipUnknowns);

				int next;
				if (getNext != null)
					next = getNext(world, skipUnknowns);
				else
					next = target.GetNextOrExactIndex(world, skipUnknowns);

				// With no neighbor on either side there is no position.
				if (prev == -1 && next == -1)
				{
					return new Point(double.NaN, double.NaN);  // N/A
				}

				var viewTemp = (SeriesView)target.View;
				var tempPars = new ScalerParams(viewTemp.WindowRect, viewTemp.Viewport, indexAxis.IsInverted, viewPort);

				tempPars.EffectiveViewportRect = target.SeriesViewer.EffectiveViewport;


				var firstDistance = target.GetDistanceToIndex(world, prev, indexAxis, tempPars, offset);
				var secondDistance = target.GetDistanceToIndex(world, next, indexAxis, tempPars, offset);

				double nextIndex = next;
				double prevIndex = prev;

				// On sorting axes the neighbor ranks are converted to unscaled values before
				// scaling; on other axes the index itself is scaled.
				if (indexAxis.IsSorting)
				{
					var sortedAxis = (ISortingAxis)indexAxis;
					if (nextIndex >= 0 && nextIndex < sortedAxis.SortedIndices.Count)
					{
						nextIndex = sortedAxis.GetUnscaledValueAt(sortedAxis.SortedIndices[(int)nextIndex]);
					}
					if (prevIndex >= 0 && prevIndex < sortedAxis.SortedIndices.Count)
					{
						prevIndex = sortedAxis.GetUnscaledValueAt(sortedAxis.SortedIndices[(int)prevIndex]);
					}
				}

				// A point within CLOSENESS_FACTOR of the midpoint counts as an exact tie, so the
				// next item is chosen.
				if (secondDistance + firstDistance != 0 && Math.Abs((secondDistance / (secondDistance + firstDistance)) - .5) < CLOSENESS_FACTOR)
				{
					secondDistance = firstDistance;
				}

				if (secondDistance <= firstDistance)
				{
					yVal = indexAxis.GetScaledValue(nextIndex, tempPars) + offset;
				}
				else
				{
					yVal = indexAxis.GetScaledValue(prevIndex, tempPars) + offset;
				}
			}
			else if (indexAxis.IsCategory && !indexAxis.IsDateTime && ((CategoryAxisBase)indexAxis).CategoryMode != CategoryMode.ByIndex)
			{
				var catsViewAllocation =
					view.WindowRect;
				var catsContentViewRect =
					view.Viewport;
				var catsViewport = target.GetEffectiveViewport(view);

				// Half the category width in pixels for the current window and viewport.
				var moveUnit = .5 * ((CategoryAxisBase)indexAxis).GetCategorySize(catsViewAllocation, catsContentViewRect, catsViewport);

				if (target.IsVertical)
				{
					moveUnit = -1 * moveUnit;
				}



				if (indexAxis.IsInverted)
				{
					moveUnit = -1 * moveUnit;
				}

				yVal -= moveUnit;
				yVal += offset;
			}

			// The value is looked up separately from the snapping above, using the same
			// interpolation and skip flags.
			if (getSeriesValue != null)
				seriesValue = getSeriesValue(world, useInterpolation, skipUnknowns);
			else
				seriesValue = target.GetSeriesValue(world, useInterpolation, skipUnknowns);

			position = valueAxis.GetScaledValue(seriesValue, pars);

			// The index coordinate is y on a vertical index axis and x otherwise.
			if (indexAxis.IsVertical)
				return new Point(position, yVal);

			return new Point(yVal, position);
		}

		#endregion

		/// <summary>
		/// Creates the view for viewIdentifier on the first request, marks it as a thumbnail and
		/// alternate view, and initializes it before caching it; later calls reuse it. Every call
		/// updates its scaling ratio, viewport and window.
		/// </summary>
		public void EnsureAlternateView(Series target, Rect viewportRect, Rect windowRect, string viewIdentifier, double effectiveScalingRatio)
		{
			SeriesView view;
			if (!this._alternateViews.TryGetValue(viewIdentifier, out view))
			{
				view = target.RequestView();
				view.IsThumbnailView = true;
				view.IsAlternateView = true;
				view.OnInit();
				view.AlternateViewIdentifier = viewIdentifier;
				this._alternateViews[viewIdentifier] = view;
			}

			view.ScalingRatioOverride = effectiveScalingRatio;
			view.Viewport = viewportRect;
			view.AlternateWindow = windowRect;
		}

		/// <summary>
		/// Drops the cached view for the identifier; an unknown identifier is ignored.
		/// </summary>
		public void RemoveAlternateView(Series target, string viewIdentifier, SeriesViewer oldViewer)
		{
			SeriesViewer v = oldViewer ?? target.SeriesViewer;

			SeriesView view;
			var found = this._alternateViews.TryGetValue(viewIdentifier, out view);
			if (found)
			{
				this._alternateViews.Remove(viewIdentifier);
			}
		}

		public void RemoveAllAlternateViews(Series target, SeriesViewer oldViewer)
		{
			// The keys are copied first because removing from a Dictionary while enumerating its
			// Keys throws.
			List<string> keys = new List<string>();
			foreach (var key in this._alternateViews.Keys)
			{
				keys.Add(key);
			}
			for (int i = 0; i < keys.Count; ++i)
			{
				this.RemoveAlternateView(target, keys[i], oldViewer);
			}
		}

		/// <summary>
		/// Cache of alternate views by identifier; AlternateViews returns this same dictionary, not
		/// a copy.
		/// </summary>
		private Dictionary<string, SeriesView> _alternateViews = new Dictionary<string, SeriesView>();
		public Dictionary<string, SeriesView> AlternateViews { get { return this._alternateViews; } }
	}
}
