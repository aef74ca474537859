/*
 * Computes an axis's displayed minimum and maximum from optional user bounds and the target axis's
 * data range. Non-finite user bounds become infinite sentinels, which the axis range then replaces
 * or widens. A degenerate range is spread before rounding. Logarithmic axes snap each unset end
 * outward to a power of the base. Linear axes round each unset end outward to a tick interval,
 * which is either one decade below the span or a snapper's interval; when the axis favors
 * labelling the scale end, the interval is recomputed from the rounded bounds and rounding repeats
 * once if it changed.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnoreDepends("NumericAxisBase")]
	[WidgetIgnoreDepends("NumericRadiusAxis")]
	[WidgetIgnoreDepends("NumericYAxis")]
	internal class AutoRangeCalculator
	{
		#region Public Methods

		/// <summary>
		/// Calculates the appropriate range values for an axis.
		/// </summary>
		public static void CalculateRange(NumericAxisBase target, [SwiftMutableParameter] double userMinimum, [SwiftMutableParameter] double userMaximum, bool isLogarithmic, int logarithmBase, out double minimumValue, out double maximumValue)
		{                        
			// The sentinels (+inf for the minimum, -inf for the maximum) make the Math.Min and
			// Math.Max merge below take the axis range value.
			minimumValue = !double.IsNaN(userMinimum) && !double.IsInfinity(userMinimum) ? userMinimum : double.PositiveInfinity;
			maximumValue = !double.IsNaN(userMaximum) && !double.IsInfinity(userMaximum) ? userMaximum : double.NegativeInfinity;

			double minValue = minimumValue;
			double maxValue = maximumValue;

			// Even if we don't know the actual extent of the axis, we can tell it is infinitely large at least, because we at least know one of the bounds
			if (double.IsInfinity(minValue) || double.IsInfinity(maxValue))
			{
				if (target != null)
				{
					AxisRange axisRange = target.GetAxisRange();
					if (axisRange != null)
					{
						// This can also widen past a finite user bound: user minimum 5 with range
						// 0..20 gives minValue 0, but the user value 5 is reapplied through
						// minimum below.
						minValue = Math.Min(minValue, axisRange.Minimum);
						maxValue = Math.Max(maxValue, axisRange.Maximum);
					}
				}
			}

			if (!double.IsInfinity(minValue) && !double.IsInfinity(maxValue))
			{
				// A nonzero single value is spread by 10% each way: 50..50 becomes 45..55, and
				// -50..-50 becomes -55..-45.
				if (minValue == maxValue && minValue != 0d)
				{
					minValue *= minValue > 0 ? 0.9 : 1.1;
					maxValue *= maxValue > 0 ? 1.1 : 0.9;
				}
				else if (minValue == maxValue && minValue == 0d)
				{
					// An all-zero range becomes 0..1.
					maxValue = 1;
				}

				// Reversed user bounds are swapped so that minimum never exceeds maximum; if
				// either bound is NaN, the comparison is false and no swap occurs.
				if (userMinimum > userMaximum)
				{
					double temp = userMaximum;
					userMaximum = userMinimum;
					userMinimum = temp;
				}

				// A finite user bound takes precedence over the merged range value.
				double minimum = (double.IsNaN(userMinimum) || double.IsInfinity(userMinimum) ? minValue : userMinimum);
				double maximum = (double.IsNaN(userMaximum) || double.IsInfinity(userMaximum) ? maxValue : userMaximum);

				// A logarithm of a non-positive value is undefined, so minimum becomes 1, or the
				// largest power of the base at or below maximum: with base 10 and maximum 0.5,
				// floor(log10 0.5) = -1, which gives 0.1.
				if (isLogarithmic && minimum <= 0d)
				{
					// if we have a minimum us as the min or the maximum.
					if (maximum > 1d)
						minimum = 1;
					else 
						minimum = Math.Pow(logarithmBase, Math.Floor(Math.Log(maximum, logarithmBase)));
				}

				if (isLogarithmic)
				{
					if (double.IsNaN(userMinimum) || double.IsInfinity(userMinimum))
					{
						// we need another log calculation here
						double logrA = Math.Log(minimum, logarithmBase);
						minValue = Math.Pow(logarithmBase, Math.Floor(logrA));
					}
					else
						minValue = minimum;

					if (double.IsNaN(userMaximum) || double.IsInfinity(userMaximum))
					{
						maxValue = Math.Pow(logarithmBase, Math.Ceiling(Math.Log(maximum, logarithmBase)));
					}
					else
						maxValue = maximum;
				}
				else
				{
					// The default interval is one decade below the span: a span of 250 gives
					// floor(2.39) - 1 = 1, so the interval is 10. A zero span gives Log10(0) =
					// -inf, so the interval is 0 and the rounding below falls back to minimum and
					// maximum.
					double interval = Math.Pow(10, Math.Floor(Math.Log10(maximum - minimum)) - 1);
					// Cache off an intermediate value, we are using it the same here as we are below and we dont need to call the function twice
					double resolutionExtent = target != null ? target.GetResolutionExtent() : 0d;
					// The snapper is used only when neither bound is user-set and the resolution
					// extent is positive.
					if (target != null && resolutionExtent > 0
						&& !target.HasUserMinimum && !target.HasUserMaximum)
					{
						LinearNumericSnapper snapper = new LinearNumericSnapper(minValue, maxValue, resolutionExtent, target.ResolveHeuristicResolution());
						interval = snapper.Interval;
					}
					else if (target != null && target.CachedFavorLabellingScaleEnd && resolutionExtent > 0)
					{
						// With exactly one bound user-set, the snapper spans that user bound and
						// the data value for the other end.
						if (!target.HasUserMinimum || !target.HasUserMaximum)
						{
							double min = minValue;
							double max = maxValue;
							if (target.HasUserMinimum)
								min = userMinimum;
							if (target.HasUserMaximum)
								max = userMaximum;
							LinearNumericSnapper snapper = new LinearNumericSnapper(min, max, resolutionExtent, target.ResolveHeuristicResolution());
							interval = snapper.Interval;
						}
					}
					
					if (double.IsNaN(userMinimum) || double.IsInfinity(userMinimum))
					{
						if (!double.IsNaN(minValue) && !double.IsNaN(interval) && interval != 0)
						{
							// Decimal arithmetic is used for intervals at or below this limit. The
							// result floors to a multiple of the interval: minValue 3 with
							// interval 10 gives 0, and -3 gives -10.
							if (interval <= XamDataChart.DecimalMinimumValueAsDouble)
							{
								minValue = Convert.ToDouble(Convert.ToDecimal(interval) * Convert.ToDecimal(Math.Floor(minValue / interval)));
							}
							else
							{
								minValue = interval * Math.Floor(minValue / interval);
							}
						}
						else
						{
							minValue = minimum;
						}
					}
					else
						minValue = minimum;

					if (double.IsNaN(userMaximum) || double.IsInfinity(userMaximum))
					{
						if (!double.IsNaN(maxValue) && !double.IsNaN(interval) && interval != 0)
						{
							double uncheckedMaxValue = Math.Ceiling(maxValue / interval);
							// The maximum ceils to a multiple of the interval: 237 with interval
							// 10 gives 24 * 10 = 240. The decimal product is used only if every
							// operand and the product are within the limit; otherwise
							// Convert.ToDecimal could throw an overflow, so the double product is
							// used instead.
							if (uncheckedMaxValue <= XamDataChart.DecimalMaximumValueAsDouble && interval <= XamDataChart.DecimalMaximumValueAsDouble && interval * uncheckedMaxValue <= XamDataChart.DecimalMaximumValueAsDouble)
								maxValue = Convert.ToDouble(Convert.ToDecimal(interval) * Convert.ToDecimal(uncheckedMaxValue));
							else
								maxValue = interval * uncheckedMaxValue;					
						}
						else
						{
							maxValue = maximum;
						}
					}
					else
						maxValue = maximum;

					// If the user has set either the minimum or maximum (or both) in this case we should not len the opposite end go up accommodate for it
                    if (target != null &&
                        target.CachedFavorLabellingScaleEnd &&
                        resolutionExtent > 0)
                    {
                        // Rounding can change the interval the snapper picks. If it does, the
                        // rounding is redone once from the already rounded bounds with the new
                        // interval, and no further passes follow.
                        if (!target.HasUserMinimum || !target.HasUserMaximum)
                        {
                            LinearNumericSnapper snapper = new LinearNumericSnapper(minValue, maxValue, resolutionExtent, target.ResolveHeuristicResolution());
                            double snapperInterval = snapper.Interval;
                            if (snapperInterval != interval)
                            {
                                interval = snapperInterval;
                                if (double.IsNaN(userMinimum) || double.IsInfinity(userMinimum))
                                {
                                    if (!double.IsNaN(minValue) && !double.IsNaN(interval) && interval != 0)
                                    {
                                        if (interval <= XamDataChart.DecimalMinimumValueAsDouble)
                                        {
                                            minValue = Convert.ToDouble(Convert.ToDecimal(interval) * Convert.ToDecimal(Math.Floor(minValue / interval)));
                                        }
                                        else
                                        {
                                            minValue = interval * Math.Floor(minValue / interval);
                                        }
                                    }
                                    else
                                    {
                                        minValue = minimum;
                                    }
                                }
                                else
                                    minValue = minimum;

                                if (double.IsNaN(userMaximum) || double.IsInfinity(userMaximum))
                                {
                                    if (!double.IsNaN(maxValue) && !double.IsNaN(interval) && interval != 0)
                                    {
                                        double uncheckedMaxValue = Math.Ceiling(maxValue / interval);
                                        if (uncheckedMaxValue <= XamDataChart.DecimalMaximumValueAsDouble && interval <= XamDataChart.DecimalMaximumValueAsDouble && interval * uncheckedMaxValue <= XamDataChart.DecimalMaximumValueAsDouble)
                                            maxValue = Convert.ToDouble(Convert.ToDecimal(interval) * Convert.ToDecimal(uncheckedMaxValue));
                                        else
                                            maxValue = interval * uncheckedMaxValue;
                                    }
                                    else
                                    {
                                        maxValue = maximum;
                                    }
                                }
                                else
                                    maxValue = maximum;
                            }
                        }
                    }
				}
			}

			// User-set bounds on a linear axis pass through unchanged, after any swap.
			minimumValue = minValue;
			maximumValue = maxValue;
		}

		#endregion // Public Methods
	}
}
