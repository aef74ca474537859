/*
 * Builds the starting frame of a category series' transition-in animation from its current frame,
 * then gives each drawn element a speed modifier. PrepareSourceFrame empties the previous frame
 * and resolves the mode and speed type against their defaults. It then hands off to one prepare
 * helper, which appends one previous-frame entry for each current-frame entry. That entry is a
 * copy, is collapsed onto a viewport edge or the zero line, is taken from a parent frame, or is
 * flattened to its midpoint. Sweep modes copy the frame unchanged and shrink its CustomClip to a
 * zero-size strip instead. Last, the speed-modifier lists of both frames are cleared and refilled,
 * and their counts come from the previous frame, so this must run after the frame lists are
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Holds no frame data of its own: every method writes into the frames passed in, and the only
	/// field is the Random below.
	/// </summary>
	internal class CategoryTransitionSourceFramePreparer
	{		
		/// <summary>
		/// One instance serves every call of ApplyRandomSpeedModifiers on this preparer, so
		/// repeated preparations continue one random sequence.
		/// </summary>
		Random _rand = new Random();

		/// <summary>
		/// Fills previousFrame as the starting state for currentFrame, then sets speed modifiers on
		/// both. The zero line is requested through getZeroValue only by the FromParent and
		/// FromZero modes and the ValueScaled speed type. It is compared with viewport bounds, so
		/// it is expected in the same coordinate space. NotSet for mode or speedType falls back to
		/// defaultMode or defaultSpeedType.
		/// </summary>
		public void PrepareSourceFrame(Series owner, CategoryFrame previousFrame, CategoryFrame currentFrame, bool isVertical, Axis xAxis, Axis yAxis, CategoryTransitionInMode mode, CategoryTransitionInMode defaultMode, TransitionInSpeedType speedType, TransitionInSpeedType defaultSpeedType, Func<double> getZeroValue, Rect viewport)
		{
			// Reset the clip to the whole unit rectangle; only the sweep branches narrow it again,
			// so every other mode starts fully visible.
			previousFrame.CustomClip = new Rect(0.0, 0.0, 1, 1);

			// Every helper appends rather than replaces, so the previous frame is emptied first;
			// otherwise leftover entries from the last preparation would sit in front of the new
			// ones and misalign indexes with the current frame.
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			// Indexes is optional and may be null on either frame; the helpers create it only when
			// one of the two frames has it.
			if (previousFrame.Indexes != null)
				previousFrame.Indexes.Clear();

			// These flags come from the y axis and the x axis respectively, whatever role each
			// axis plays. The axis-relative modes use the y flag to pick top or bottom and the x
			// flag to pick left or right. A missing axis counts as not inverted.
			bool isValueAxisInverted = false;
			bool isCategoryAxisInverted = false;

			if (yAxis != null)
				isValueAxisInverted = yAxis.IsInverted;

			if (xAxis != null)
				isCategoryAxisInverted = xAxis.IsInverted;

			CategoryTransitionInMode actualTransitionInMode = mode;

			if (actualTransitionInMode == CategoryTransitionInMode.NotSet)
				actualTransitionInMode = defaultMode;

			CategoryFrame parentFrame = null;
			// Without a LayerParent the mode falls back to FromZero, so the FromParent case below
			// runs only when a layer parent exists; the parent frame is fetched either way.
			if (actualTransitionInMode == CategoryTransitionInMode.FromParent)
			{
				if (owner.LayerParent == null)
					actualTransitionInMode = CategoryTransitionInMode.FromZero;

				parentFrame = (CategoryFrame)owner.GetParentSourceFrame();
			}

			switch (actualTransitionInMode)
			{
				case CategoryTransitionInMode.FromParent:
					// The parent helpers build entries from the parent and current frames;
					// zeroValue is passed along but the values come from those frames.
					double zeroValueFromParent = getZeroValue();
					this.PrepareSourceFrameFromParentFrame(parentFrame, previousFrame, currentFrame, zeroValueFromParent, isVertical);
					break;

				case CategoryTransitionInMode.FromZero: 
					// Keeps category positions and sets every value coordinate to zeroValue, so
					// bars and points grow out of the zero line. Example: on a horizontal chart
					// with zeroValue 200, marker (40, 90) starts at (40, 200).
					double zeroValue = getZeroValue();
					this.PrepareSourceFrameFromZero(previousFrame, currentFrame, zeroValue, isVertical);
					break;

				// Accordion modes collapse every element's x coordinate (left/right) or y
				// coordinate (top/bottom) onto that viewport edge and keep the other coordinate,
				// so the series unfolds from that edge.
				case CategoryTransitionInMode.AccordionFromLeft:
					this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, false, isVertical, viewport);
					break;

				case CategoryTransitionInMode.AccordionFromTop:
					this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, true, isVertical, viewport);
					break;

				case CategoryTransitionInMode.AccordionFromBottom:
					this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, false, isVertical, viewport);
					break;

				case CategoryTransitionInMode.AccordionFromRight:
					this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, true, isVertical, viewport);
					break;


				// Sweep modes start from an identical copy of the frame and reveal it by growing
				// the clip from a zero-size strip at the named edge.
				case CategoryTransitionInMode.SweepFromLeft:
					this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, false);
					break;

				case CategoryTransitionInMode.SweepFromRight:
					this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, true);
					break;

				case CategoryTransitionInMode.SweepFromTop:
					this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, true);
					break;

				case CategoryTransitionInMode.SweepFromBottom:
					this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, false);
					break;

				// A zero-size clip at the centre of the unit rectangle, so the copied frame is
				// revealed outwards from the middle.
				case CategoryTransitionInMode.SweepFromCenter:
					this.CopyFrame(previousFrame, currentFrame);
					previousFrame.CustomClip = new Rect(0.5, 0.5, 0, 0);
					break;


				// On a horizontal chart a non-inverted x axis gives isRight false, so the series
				// starts at the left. On a vertical chart a non-inverted y axis gives isTop false,
				// so it starts at the bottom. The Maximum case passes the negated flag and starts
				// from the opposite edge.
				case CategoryTransitionInMode.AccordionFromCategoryAxisMinimum:
					if (isVertical)
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, isValueAxisInverted, isVertical, viewport);
					else
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, isCategoryAxisInverted, isVertical, viewport);
					break;

				case CategoryTransitionInMode.AccordionFromCategoryAxisMaximum:
					if (isVertical)
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, !isValueAxisInverted, isVertical, viewport);
					else
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, !isCategoryAxisInverted, isVertical, viewport);
					break;

				// Compared with the category-axis cases, each orientation uses the other edge
				// helper: a vertical chart collapses left/right by the x flag, a horizontal one
				// top/bottom by the y flag.
				case CategoryTransitionInMode.AccordionFromValueAxisMinimum:
					if (isVertical)
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, isCategoryAxisInverted, isVertical, viewport);
					else
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, isValueAxisInverted, isVertical, viewport);
					break;

				case CategoryTransitionInMode.AccordionFromValueAxisMaximum:
					if (isVertical)
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame, !isCategoryAxisInverted, isVertical, viewport);
					else
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame, !isValueAxisInverted, isVertical, viewport);
					break;


				// Same edge choice as the matching accordion cases, but the frame is copied whole
				// and only the clip starts as a strip on that edge.
				case CategoryTransitionInMode.SweepFromCategoryAxisMinimum:
					if (isVertical)
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, isValueAxisInverted);
					else
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, isCategoryAxisInverted);
					break;

				case CategoryTransitionInMode.SweepFromCategoryAxisMaximum:
					if (isVertical)
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, !isValueAxisInverted);
					else
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, !isCategoryAxisInverted);
					break;

				case CategoryTransitionInMode.SweepFromValueAxisMinimum:
					if (isVertical)
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, isCategoryAxisInverted);
					else
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, isValueAxisInverted);
					break;

				case CategoryTransitionInMode.SweepFromValueAxisMaximum:
					if (isVertical)
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame, !isCategoryAxisInverted);
					else
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame, !isValueAxisInverted);
					break;

				// Copies the frame and flattens each bucket to its own midpoint, so each element
				// opens out from its centre.
				case CategoryTransitionInMode.Expand:
					this.PrepareSourceFrameExpand(previousFrame, currentFrame);
					break;
			}


			// The speed type resolves against its default the same way the mode did.
			if (speedType == TransitionInSpeedType.NotSet)
				speedType = defaultSpeedType;

			// The apply methods append, so both frames' modifier lists are emptied first; Constant
			// then leaves them empty.
			previousFrame.ClearSpeedModifiers();
			currentFrame.ClearSpeedModifiers();

			switch (speedType)
			{
				case TransitionInSpeedType.Constant:
					//do nothing, no modifiers will be used
					break;

				// Each call takes its count from the previous frame, which after the mode switch
				// matches the current frame, because each helper appends one entry per current
				// entry. Both error bar size lists share one modifier list sized by the positive
				// sizes. ErrorBuckets and Indexes get no modifiers.
				case TransitionInSpeedType.IndexScaled:

					this.ApplyIndexScaledSpeedModifiers(previousFrame.Buckets.Count, actualTransitionInMode, previousFrame.SpeedModifiers, currentFrame.SpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyIndexScaledSpeedModifiers(previousFrame.Markers.Count, actualTransitionInMode, previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyIndexScaledSpeedModifiers(previousFrame.Trend.Count, actualTransitionInMode, previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyIndexScaledSpeedModifiers(previousFrame.ErrorBars.Count, actualTransitionInMode, previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyIndexScaledSpeedModifiers(previousFrame.ErrorBarPositiveSizes.Count, actualTransitionInMode, previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					break;

				case TransitionInSpeedType.ValueScaled:
					// The zero line is fetched again; each value-scaled method clamps it into the
					// viewport and scales by distance from it in the current frame.
					double zeroValueForSpeedModifiers = getZeroValue();
					this.ApplyValueScaledSpeedModifiersFromBuckets(previousFrame.Buckets.Count, zeroValueForSpeedModifiers, actualTransitionInMode, previousFrame.Buckets, currentFrame.Buckets, previousFrame.SpeedModifiers, currentFrame.SpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.Markers.Count, zeroValueForSpeedModifiers, actualTransitionInMode, previousFrame.Markers, currentFrame.Markers, previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.Trend.Count, zeroValueForSpeedModifiers, actualTransitionInMode, previousFrame.Trend, currentFrame.Trend, previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.ErrorBars.Count, zeroValueForSpeedModifiers, actualTransitionInMode, previousFrame.ErrorBars, currentFrame.ErrorBars, previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					this.ApplyValueScaledSpeedModifiersFromDoubles(previousFrame.ErrorBarPositiveSizes.Count, zeroValueForSpeedModifiers, actualTransitionInMode, previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers, xAxis, yAxis, isVertical, viewport);
					break;

				// Each element gets separately drawn modifiers for the previous frame and the
				// current frame.
				case TransitionInSpeedType.Random:
					this.ApplyRandomSpeedModifiers(previousFrame.Buckets.Count, actualTransitionInMode, previousFrame.SpeedModifiers, currentFrame.SpeedModifiers);
					this.ApplyRandomSpeedModifiers(previousFrame.Markers.Count, actualTransitionInMode, previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers);
					this.ApplyRandomSpeedModifiers(previousFrame.Trend.Count, actualTransitionInMode, previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers);
					this.ApplyRandomSpeedModifiers(previousFrame.ErrorBars.Count, actualTransitionInMode, previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers);
					this.ApplyRandomSpeedModifiers(previousFrame.ErrorBarPositiveSizes.Count, actualTransitionInMode, previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers);
					break;
			}
		}

		/// <summary>
		/// parentFrame is dereferenced, so it must not be null. Every list gets exactly as many
		/// entries as the current frame's list, whether the parent list is shorter or longer.
		/// </summary>
		private void PrepareSourceFrameFromParentFrame(CategoryFrame parentFrame, CategoryFrame previousFrame, CategoryFrame currentFrame, double zeroValue, bool isVertical)
		{
			// If any of the three frames has Indexes, all three get a list, so the parent and
			// current lists can be read and the previous one filled.
			if (parentFrame.Indexes != null || previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (parentFrame.Indexes == null) parentFrame.Indexes = new List<double>();
				if (previousFrame.Indexes == null) previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null) currentFrame.Indexes = new List<double>();
				this.PrepareDoubleListFromValues(parentFrame.Indexes, previousFrame.Indexes, currentFrame.Indexes, isVertical, zeroValue, true);
			}

			this.PrepareBucketListFromValues(parentFrame.Buckets, previousFrame.Buckets, currentFrame.Buckets, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValues(parentFrame.ErrorBuckets, previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, zeroValue, true);
			this.PreparePointListFromValues(parentFrame.Markers, previousFrame.Markers, currentFrame.Markers, isVertical, zeroValue, true);
			this.PreparePointListFromValues(parentFrame.Trend, previousFrame.Trend, currentFrame.Trend, isVertical, zeroValue, true);
			this.PreparePointListFromValues(parentFrame.ErrorBars, previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValues(parentFrame.ErrorBarPositiveSizes, previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValues(parentFrame.ErrorBarNegativeSizes, previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, zeroValue, true);

		}

		/// <summary>
		/// Adds count values in the range [1, 2) to each list. The previous and current values are
		/// separate draws, so an element's two modifiers usually differ.
		/// </summary>
		private void ApplyRandomSpeedModifiers(int count, CategoryTransitionInMode transitionMode, List<double> previousModifiers, List<double> currentModifiers)
		{
			if (count == 0)
				return;

			for (int i = 0; i < count; i++)
			{
				previousModifiers.Add(1 + _rand.NextDouble());
				currentModifiers.Add(1 + _rand.NextDouble());
			}
		}


		/// <summary>
		/// Gives buckets nearer the zero line larger modifiers. A bucket's distance is the mean of
		/// its smallest and largest |value − zero| over indexes 1 onward, divided by the largest
		/// such distance over all buckets. The method stores 2 minus that ratio, between 1
		/// (farthest) and 2 (on the zero line), in both lists.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromBuckets(int count, double zeroValue, CategoryTransitionInMode transitionMode, List<double[]> previousBuckets, List<double[]> currentBuckets, List<double> previousModifiers, List<double> currentModifiers, Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
				return;

			bool axisInverted = false;

			// The value direction is vertical on horizontal charts and horizontal on vertical
			// ones, so the y axis is consulted unless isVertical, when the x axis is.
			Axis effectiveAxis = yAxis;

			if (isVertical)
				effectiveAxis = xAxis;

			if (effectiveAxis != null)
				axisInverted = effectiveAxis.IsInverted;

			// a and b are the viewport's two bounds along the value direction, swapped when that
			// axis is inverted. The clamp below uses only their min and max, so the swap does not
			// change it.
			double min = viewport.Bottom;
			double a = viewport.Bottom;
			double b = viewport.Top;

			if (isVertical)
			{
				a = viewport.Right;
				b = viewport.Left;
			}

			if (axisInverted)
			{
				a = viewport.Top;
				b = viewport.Bottom;

				if (isVertical)
				{
					a = viewport.Left;
					b = viewport.Right;
				}

			}
			// Clamp zeroValue into the viewport span, so a zero line off screen is measured from
			// the nearest edge. Example: with a span of 0 to 400, a zeroValue of 520 becomes 400.
			zeroValue = Math.Max(zeroValue, Math.Min(b, a));
			zeroValue = Math.Min(zeroValue, Math.Max(b, a));
			// min is reused as the largest distance from zero over every finite bucket value. It
			// starts at 0, so a series with no finite values leaves it 0 and every modifier falls
			// back to 1.
			min = 0;

			double[] currentBucket;
			for (int i = 0; i < count; i++)
			{
				currentBucket = currentBuckets[i];

				// Index 0 is never measured; only indexes 1 onward count as values.
				for (int j = 1; j < currentBucket.Length; j++)
				{
					if (!(double.IsNaN(currentBucket[j]) || double.IsInfinity(currentBucket[j])))
					{
						min = Math.Max(min, Math.Abs((double)(zeroValue - currentBucket[j])));
					}
				}
			}

			double maxBucketValue;
			double minBucketValue;
			double middleValue;
			double currentModifier;

			for (int i = 0; i < count; i++)
			{
				currentBucket = currentBuckets[i];

				// Seeding from index 1 requires each bucket to hold at least two entries. If index
				// 1 is NaN, Math.Max and Math.Min keep the NaN, middleValue is NaN and the bucket
				// gets modifier 1.
				maxBucketValue = Math.Abs(currentBucket[1] - zeroValue);
				minBucketValue = Math.Abs(currentBucket[1] - zeroValue);

				for (int j = 1; j < currentBucket.Length; j++)
				{
					if (!(double.IsNaN(currentBucket[j]) || double.IsInfinity(currentBucket[j])))
					{
						//none of these percent values can exceed 1.0 because we already normalized our base against the min/max sizes
						maxBucketValue = Math.Max(Math.Abs(currentBucket[j] - zeroValue), maxBucketValue);
						minBucketValue = Math.Min(Math.Abs(currentBucket[j] - zeroValue), minBucketValue);
					}
				}

				// Example: zero 100, largest distance 200, bucket values 150 and 170. The
				// distances are 50 and 70, the middle is 60, the ratio 0.3, and 1.7 is stored.
				middleValue = (maxBucketValue + minBucketValue) / 2.0f;

				// Falls back to ratio 1 when the spread is zero or the middle is NaN, which avoids
				// dividing by zero; 2 − 1 then stores 1.
				if ((double.IsNaN(middleValue)) || (min == 0f))
				{
					currentModifier = 1;
				}
				else
				{
					currentModifier = (double)middleValue / min;
				}

				// Subtracting from 2 turns the smallest distances into the largest modifiers.
				previousModifiers.Add(2 - currentModifier);
				currentModifiers.Add(2 - currentModifier);
			}

		}


		/// <summary>
		/// Same scheme as for buckets with one value per point: X on vertical charts, Y otherwise.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromPoints(int count, double zeroValue, CategoryTransitionInMode transitionMode, List<Point> previousPoints, List<Point> currentPoints, List<double> previousModifiers, List<double> currentModifiers, Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
				return;

			bool axisInverted = false;

			Axis effectiveAxis = yAxis;

			if (isVertical)
				effectiveAxis = xAxis;

			if (effectiveAxis != null)
				axisInverted = effectiveAxis.IsInverted;

			double min = viewport.Bottom;
			double a = viewport.Bottom;
			double b = viewport.Top;

			if (isVertical)
			{
				a = viewport.Right;
				b = viewport.Left;
			}

			if (axisInverted)
			{
				a = viewport.Top;
				b = viewport.Bottom;

				if (isVertical)
				{
					a = viewport.Left;
					b = viewport.Right;
				}

			}
			zeroValue = Math.Max(zeroValue, Math.Min(b, a));
			zeroValue = Math.Min(zeroValue, Math.Max(b, a));
			min = 0;
			Point currentPoint;
			double val;
			// Largest finite distance from the clamped zero over all points; stays 0 if none are
			// finite.
			for (int i = 0; i < count; i++)
			{
				currentPoint = currentPoints[i];

				if (isVertical)
				{
					if (!(double.IsNaN(currentPoint.X) || double.IsInfinity(currentPoint.X)))
						min = Math.Max(min, Math.Abs((double)(currentPoint.X - zeroValue)));
				}
				else
				{
					if (!(double.IsNaN(currentPoint.Y) || double.IsInfinity(currentPoint.Y)))
						min = Math.Max(min, Math.Abs((double)(currentPoint.Y - zeroValue)));
				}
			}

			double middleValue;
			double currentModifier;

			for (int i = 0; i < count; i++)
			{
				currentPoint = currentPoints[i];

				if (isVertical)
					val = currentPoint.X;
				else
					val = currentPoint.Y;

				// Non-finite points, or a series whose points all lie on zero, get ratio 1 and
				// modifier 1. Example: zero 300, farthest point 150 away, point at 240 gives
				// 60/150 = 0.4, so 1.6 is stored.
				if ((double.IsNaN(val)) || double.IsInfinity(val) || (min == 0f))
				{
					currentModifier = 1;
				}
				else
				{
					middleValue = Math.Abs(val - zeroValue);

					//none of these percent values can exceed 1.0 because we already normalized our base against the min/max sizes
					currentModifier = (double)(middleValue / min);
				}

				previousModifiers.Add(2 - currentModifier);
				currentModifiers.Add(2 - currentModifier);
			}
		}

		/// <summary>
		/// Same scheme for plain doubles, called with the positive error bar sizes, each measured
		/// directly against the clamped zero.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromDoubles(int count, double zeroValue, CategoryTransitionInMode transitionMode, List<double> previousDoubles, List<double> currentDoubles, List<double> previousModifiers, List<double> currentModifiers, Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
				return;

			bool axisInverted = false;

			Axis effectiveAxis = yAxis;

			if (isVertical)
				effectiveAxis = xAxis;

			if (effectiveAxis != null)
				axisInverted = effectiveAxis.IsInverted;

			double min = viewport.Bottom;
			double top = viewport.Bottom;
			double bottom = viewport.Top;

			if (isVertical)
			{
				top = viewport.Right;
				bottom = viewport.Left;
			}

			if (axisInverted)
			{
				top = viewport.Top;
				bottom = viewport.Bottom;

				if (isVertical)
				{
					top = viewport.Left;
					bottom = viewport.Right;
				}

			}
			zeroValue = Math.Max(zeroValue, Math.Min(bottom, top));
			zeroValue = Math.Min(zeroValue, Math.Max(bottom, top));
			min = 0;

			double currentDouble;
			for (int i = 0; i < count; i++)
			{
				currentDouble = currentDoubles[i];

				if (!(double.IsNaN(currentDouble) || double.IsInfinity(currentDouble)))
				{
					min = Math.Max(min, Math.Abs((double)(currentDouble - zeroValue)));
				}
			}

			double middleValue;
			double currentModifier;
			for (int i = 0; i < count; i++)
			{

				currentDouble = currentDoubles[i];
				double val = currentDouble;
				// Zero spread or a non-finite value falls back to ratio 1, stored as modifier 1.
				if ((min == 0f) || (double.IsNaN(val)) || double.IsInfinity(val))
				{
					currentModifier = 1;
				}
				else
				{
					middleValue = Math.Abs(val - zeroValue);
					//none of these percent values can exceed 1.0 because we already normalized our base against the min/max sizes
					currentModifier = (double)(middleValue / min);
				}

				previousModifiers.Add(2 - currentModifier);
				currentModifiers.Add(2 - currentModifier);

			}
		}



		/// <summary>
		/// Modifiers fall linearly with position, from 2 for the first element to 1 for the last,
		/// and both lists get the same value. Example: a count of 5 gives 2, 1.75, 1.5, 1.25, 1.
		/// </summary>
		private void ApplyIndexScaledSpeedModifiers(int count, CategoryTransitionInMode transitionMode, List<double> previousModifiers, List<double> currentModifiers, Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
				return;

			bool axisInverted = false;

			Axis effectiveAxis = xAxis;

			if (isVertical)
				effectiveAxis = yAxis;

			if (effectiveAxis != null)
				axisInverted = effectiveAxis.IsInverted;

			double currentIndexComponent;
			for (int i = 0; i < count; i++)
			{
				// A single element would divide by zero; its fraction is set to 1, so 1 − 1 = 0
				// and its modifier is 1.
				if (count == 1)
					currentIndexComponent = 1.0;
				else
					currentIndexComponent = ((double)i) / ((double)(count - 1));

				currentIndexComponent = 1 - currentIndexComponent;

				previousModifiers.Add(1 + currentIndexComponent);
				currentModifiers.Add(1 + currentIndexComponent);
			}

		}

		/// <summary>
		/// Copies the current frame, then collapses each bucket's values to the midpoint of their
		/// range and zeroes the error bar sizes. Bars start at their centres and error bars start
		/// with no length; markers and trend points are copied unchanged.
		/// </summary>
		private void PrepareSourceFrameExpand(CategoryFrame previousFrame, CategoryFrame currentFrame)
		{
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			if (previousFrame.Indexes != null)
				previousFrame.Indexes.Clear();

			if (previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (previousFrame.Indexes == null)
					previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null)
					currentFrame.Indexes = new List<double>();
				this.CopyDoubleList(previousFrame.Indexes, currentFrame.Indexes);
			}

			// CopyBucketList allocates new arrays, which lets the loop below overwrite
			// previous-frame buckets without touching the current frame's.
			this.CopyBucketList(previousFrame.Buckets, currentFrame.Buckets);
			this.CopyDoubleList(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets);
			this.CopyPointList(previousFrame.Markers, currentFrame.Markers);
			this.CopyPointList(previousFrame.Trend, currentFrame.Trend);
			this.CopyPointList(previousFrame.ErrorBars, currentFrame.ErrorBars);
			this.CopyDoubleList(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes);
			this.CopyDoubleList(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes);

			int bucketCount = previousFrame.Buckets.Count;
			List<double[]> bucketList = previousFrame.Buckets;
			double[] currentBucket;
			double minValue;
			double maxValue;
			double avg;
			for (int i = 0; i < bucketCount; i++)
			{
				currentBucket = bucketList[i];

				// Seeding from index 1 requires every bucket to hold at least one value after
				// index 0. Example: [c, 10, 30, 20] has range 10 to 30, average 20, and becomes
				// [c, 20, 20, 20]. A NaN value makes the average NaN.
				minValue = currentBucket[1];
				maxValue = currentBucket[1];
				for (int j = 2; j < currentBucket.Length; j++)
				{
					minValue = Math.Min(minValue, currentBucket[j]);
					maxValue = Math.Max(maxValue, currentBucket[j]);
				}

				avg = (minValue + maxValue) / 2;

				// Index 0 keeps its copied value, so the category position does not move.
				for (int j = 1; j < currentBucket.Length; j++)
				{
					currentBucket[j] = avg;
				}
			}

			// Negative sizes are indexed up to the positive count, so the negative list must be at
			// least as long as the positive one.
			int errorSizeCount = previousFrame.ErrorBarPositiveSizes.Count;
			List<double> positiveErrors = previousFrame.ErrorBarPositiveSizes;
			List<double> negativeErrors = previousFrame.ErrorBarNegativeSizes;
			for (int i = 0; i < errorSizeCount; i++)
			{
				positiveErrors[i] = 0;
				negativeErrors[i] = 0;
			}

		}

		/// <summary>
		/// The clip uses the same unit coordinates as the full reset (0, 0, 1, 1): a zero-width,
		/// full-height strip at x = 1 for the right edge or x = 0 for the left.
		/// </summary>
		private void PrepareSourceFrameSweepFromLeftOrRight(CategoryFrame previousFrame, CategoryFrame currentFrame, bool isRight)
		{
			if (isRight)
			{
				this.CopyFrame(previousFrame, currentFrame);
				previousFrame.CustomClip = new Rect(1, 0, 0, 1);
			}
			else
			{
				this.CopyFrame(previousFrame, currentFrame);
				previousFrame.CustomClip = new Rect(0, 0, 0, 1);
			}
		}

		/// <summary>
		/// A zero-height, full-width strip at y = 0 for the top or y = 1 for the bottom, laid over
		/// an unchanged copy of the frame.
		/// </summary>
		private void PrepareSourceFrameSweepFromTopOrBottom(CategoryFrame previousFrame, CategoryFrame currentFrame, bool isTop)
		{
			if (isTop)
			{
				this.CopyFrame(previousFrame, currentFrame);
				previousFrame.CustomClip = new Rect(0, 0, 1, 0);
			}
			else
			{
				this.CopyFrame(previousFrame, currentFrame);
				previousFrame.CustomClip = new Rect(0, 1, 1, 0);
			}
		}


		/// <summary>
		/// Makes previousFrame an entry-for-entry copy of currentFrame. Bucket arrays are newly
		/// allocated, and Points and doubles are value types, so the two frames share no element
		/// storage.
		/// </summary>
		private void CopyFrame(CategoryFrame previousFrame, CategoryFrame currentFrame)
		{
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			if (previousFrame.Indexes != null)
				previousFrame.Indexes.Clear();

			if (previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (previousFrame.Indexes == null)
					previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null)
					currentFrame.Indexes = new List<double>();
				this.CopyDoubleList(previousFrame.Indexes, currentFrame.Indexes);
			}

			this.CopyBucketList(previousFrame.Buckets, currentFrame.Buckets);
			this.CopyDoubleList(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets);
			this.CopyPointList(previousFrame.Markers, currentFrame.Markers);
			this.CopyPointList(previousFrame.Trend, currentFrame.Trend);
			this.CopyPointList(previousFrame.ErrorBars, currentFrame.ErrorBars);
			this.CopyDoubleList(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes);
			this.CopyDoubleList(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes);
		}

		/// <summary>
		/// Each entry is the current point with one coordinate replaced by value. Accordion
		/// left/right always replaces X and top/bottom always replaces Y. Zero mode (isValueAxis
		/// true) replaces X on vertical charts and Y otherwise. Example: FromLeft on a horizontal
		/// chart with left edge 20 turns (80, 50) into (20, 50).
		/// </summary>
		private void PreparePointListFromValue(List<Point> sourceItems, List<Point> targetItems, bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;
			Point d;
			Point dd;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];

				if (isValueAxis)
				{
					if (isVertical)
					{
						dd = new Point(value, d.Y);
					}
					else
					{
						dd = new Point(d.X, value);
					}
				}
				else
				{
					if (isVertical)
					{
						dd = new Point(d.X, value);
					}
					else
					{
						dd = new Point(value, d.Y);
					}
				}

				sourceItems.Add(dd);
			}
		}

		/// <summary>
		/// Takes the parent's point at the same index when the parent has one, else the current
		/// point, and copies both coordinates as they are.
		/// </summary>
		private void PreparePointListFromValues(List<Point> parentItems, List<Point> sourceItems, List<Point> targetItems, bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;
			Point d;
			Point dd;
			int parentCount = parentItems.Count;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];

				if (parentCount > i)
					d = parentItems[i];


				if (isValueAxis)
				{
					if (isVertical)
					{
						dd = new Point(d.X, d.Y);
					}
					else
					{
						dd = new Point(d.X, d.Y);
					}
				}
				else
				{
					if (isVertical)
					{
						dd = new Point(d.X, d.Y);
					}
					else
					{
						dd = new Point(d.X, d.Y);
					}
				}

				sourceItems.Add(dd);
			}
		}

		/// <summary>
		/// Appends a copy of each current point in order, keeping both coordinates.
		/// </summary>
		private void CopyPointList(List<Point> sourceItems, List<Point> targetItems)
		{
			int count = targetItems.Count;
			Point d;
			Point dd;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];
				dd = new Point(d.X, d.Y);
				sourceItems.Add(dd);
			}
		}

		/// <summary>
		/// Each bucket is cloned into a new array of the same length, so later in-place edits to
		/// the previous frame, as in PrepareSourceFrameExpand, leave the current frame intact.
		/// </summary>
		private void CopyBucketList(List<double[]> sourceItems, List<double[]> targetItems)
		{
			int count = targetItems.Count;
			List<double[]> targetList = targetItems; 
			double[] targetItem;
			
			double[] sourceItem;
			List<double[]> sourceList = sourceItems; 
			for (int i = 0; i < count; i++)
			{
				targetItem = targetList[i];

				sourceItem = new double[targetItem.Length];

				for (int j = 0; j < sourceItem.Length; j++)
					sourceItem[j] = targetItem[j];

				sourceList.Add(sourceItem);
			}
		}

		/// <summary>
		/// With isValueAxis, index 0 is kept and every value slot (index 1 onward) is set to value;
		/// otherwise index 0 is set to value and the values are kept. Example: zero mode with
		/// zeroValue 300 turns [45, 120, 80] into [45, 300, 300]. FromLeft on a horizontal chart
		/// with left edge 0 gives [0, 120, 80].
		/// </summary>
		private void PrepareBucketListFromValue(List<double[]> sourceItems, List<double[]> targetItems, bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;
			List<double[]> targetList = targetItems; 
			double[] d;
			
			double[] dd;
			List<double[]> sourceList = sourceItems;

			for (int i = 0; i < count; i++)
			{
				d = targetList[i];

				dd = new double[d.Length];

				if (isValueAxis)
				{
					dd[0] = d[0];
					for (int j = 1; j < dd.Length; j++)
						dd[j] = value;
				}
				else
				{
					dd[0] = value;
					for (int j = 1; j < dd.Length; j++)
						dd[j] = d[j];
				}

				sourceList.Add(dd);
			}
		}

		/// <summary>
		/// Index 0 always comes from the current bucket, so category positions stay put. Indexes 1
		/// onward come from the parent's bucket at the same index when there is one, otherwise from
		/// the current bucket. The new array takes the length of whichever bucket supplies the
		/// values.
		/// </summary>
		private void PrepareBucketListFromValues(List<double[]> parentItems, List<double[]> sourceItems, List<double[]> targetItems, bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;
			List<double[]> targetList = targetItems; 
			double[] d;
			
			double[] dd;
			double[] target;
			int parentCount = parentItems.Count;
			List<double[]> sourceList = sourceItems;

			for (int i = 0; i < count; i++)
			{
				d = targetList[i];

				target = d;

				if (parentCount > i)
					d = parentItems[i];

				dd = new double[d.Length];

				if (isValueAxis)
				{
					dd[0] = target[0];
					for (int j = 1; j < dd.Length; j++)
						dd[j] = d[j];
				}
				else
				{
					dd[0] = target[0];
					for (int j = 1; j < dd.Length; j++)
						dd[j] = d[j];
				}

				sourceList.Add(dd);
			}
		}

		private void PrepareFloatListFromValue(List<float> sourceItems, List<float> targetItems)
		{
			int count = targetItems.Count;
			float d;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];
				sourceItems.Add(d);
			}
		}

		private void CopyFloatList(List<float> sourceItems, List<float> targetItems)
		{
			int count = targetItems.Count;
			float d;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];
				sourceItems.Add(d);
			}
		}

		/// <summary>
		/// Appends every current value unchanged, in order, after whatever the receiving list
		/// already holds.
		/// </summary>
		private void CopyDoubleList(List<double> sourceItems, List<double> targetItems)
		{
			int count = targetItems.Count;
			double d;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];
				sourceItems.Add(d);
			}
		}

		/// <summary>
		/// Copies values as they are, whatever value is passed. In the edge and zero modes,
		/// Indexes, ErrorBuckets and error bar sizes therefore start equal to their end state.
		/// </summary>
		private void PrepareDoubleListFromValue(List<double> sourceItems, List<double> targetItems, bool isVertical, double value, bool isValueAxis)
		{

			int count = targetItems.Count;
			double d;
			for (int i = 0; i < count; i++)
			{
				d = targetItems[i];
				sourceItems.Add(d);
			}
		}

		/// <summary>
		/// The parent's value at the same index when the parent has one, otherwise the current
		/// value, so the result always matches the current list's length.
		/// </summary>
		private void PrepareDoubleListFromValues(List<double> parentItems, List<double> sourceItems, List<double> targetItems, bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;
			double d;
			int parentCount = parentItems.Count;
			for (int i = 0; i < count; i++)
			{

				if (parentCount > i)
					d = parentItems[i];
				else
					d = targetItems[i];

				sourceItems.Add(d);
			}
		}


		/// <summary>
		/// xVal is the chosen vertical edge of the viewport. isValueAxis follows isVertical, so the
		/// horizontal coordinate is the one collapsed in both orientations: every point's X, plus
		/// the bucket values on vertical charts or the bucket's index-0 position on horizontal
		/// charts.
		/// </summary>
		private void PrepareSourceFrameFromLeftOrRight(CategoryFrame previousFrame, CategoryFrame currentFrame, bool isRight, bool isVertical, Rect viewport)
		{
			double xVal = viewport.Right;

			if (!isRight)
			{
				xVal = viewport.Left;
			}

			bool isValueAxis = false;

			if (isVertical)
				isValueAxis = true;

			// If either frame has Indexes, both get a list so the copy has a target; when neither
			// has them they stay null.
			if (previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (previousFrame.Indexes == null)
					previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null)
					currentFrame.Indexes = new List<double>();
				this.PrepareDoubleListFromValue(previousFrame.Indexes, currentFrame.Indexes, isVertical, xVal, isValueAxis);
			}

			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, xVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, xVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, xVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, xVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, xVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, xVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, xVal, isValueAxis);
		}

		/// <summary>
		/// Mirror of the left/right helper. yVal is the top or bottom edge, and isValueAxis is the
		/// negation of isVertical. Every point's Y collapses onto that edge, as do the bucket
		/// values on horizontal charts or the index-0 position on vertical charts.
		/// </summary>
		private void PrepareSourceFrameFromTopOrBottom(CategoryFrame previousFrame, CategoryFrame currentFrame, bool isTop, bool isVertical, Rect viewport)
		{
			double yVal = viewport.Bottom;

			if (isTop)
			{
				yVal = viewport.Top;
			}

			bool isValueAxis = true;

			if (isVertical)
				isValueAxis = false;

			if (previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (previousFrame.Indexes == null)
					previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null)
					currentFrame.Indexes = new List<double>();
				this.PrepareDoubleListFromValue(previousFrame.Indexes, currentFrame.Indexes, isVertical, yVal, isValueAxis);
			}

			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, yVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, yVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, yVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, yVal, isValueAxis);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, yVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, yVal, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, yVal, isValueAxis);
		}

		/// <summary>
		/// Passes isValueAxis true, so buckets keep index 0 and take zeroValue in every value slot.
		/// Points take zeroValue in X on vertical charts and in Y otherwise, and double lists are
		/// copied unchanged.
		/// </summary>
		private void PrepareSourceFrameFromZero(CategoryFrame previousFrame, CategoryFrame currentFrame, double zeroValue, bool isVertical)
		{
			if (previousFrame.Indexes != null || currentFrame.Indexes != null)
			{
				if (previousFrame.Indexes == null)
					previousFrame.Indexes = new List<double>();
				if (currentFrame.Indexes == null)
					currentFrame.Indexes = new List<double>();
				this.PrepareDoubleListFromValue(previousFrame.Indexes, currentFrame.Indexes, isVertical, zeroValue, true);
			}

			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, zeroValue, true);
		}		
	}
}
