/*
 * Maps values to vertical pixel positions on a linear axis and back, either one value at a time or
 * a whole list in place. Screen y grows downward, so the fraction is flipped when the axis is not
 * inverted, which puts larger values higher. Each path either maps straight between the zoom
 * window and the viewport, or first places the value within the effective viewport and then
 * applies the zoom.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	public class VerticalLinearScaler : LinearScaler
    {
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                var t = p.WindowRect.Top + p.WindowRect.Height*(scaledValue - p.ViewportRect.Top)/
                        p.ViewportRect.Height;
                t = t * p.ViewportRect.Height + p.ViewportRect.Top;

                var value = GetUnscaledValue(t , NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);

                return value;
            }

            return GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
        }

        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                var value = GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);

				value = (value - p.ViewportRect.Top)/p.ViewportRect.Height;

				value = p.ViewportRect.Top + p.ViewportRect.Height*(value - p.WindowRect.Top)/p.WindowRect.Height;

				return value;
            }

            return GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
        }

		/// <summary>
		/// Rewrites each list element in place with its pixel position. It inlines the same
		/// arithmetic as the single-value path and copies the rect fields into locals before the
		/// loop. The loop runs from startIndex up to but not including count.
		/// </summary>
		public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			double value;

			Rect windowRect = p.WindowRect;
			Rect viewportRect = p.ViewportRect;
			Rect effectiveViewportRect = p.EffectiveViewportRect;
			bool isInverted = p.IsInverted;

			bool hasEffectiveViewport = !effectiveViewportRect.IsEmpty;
			double actualRange = this.ActualRange;
			double cachedActualMinimumValue = this.CachedActualMinimumValue;

			double effectiveTop = effectiveViewportRect.Top;
			double effectiveHeight = effectiveViewportRect.Height;
			double windowTop = windowRect.Top;
			double windowHeight = windowRect.Height;
			double viewportTop = viewportRect.Top;
			double viewportHeight = viewportRect.Height;
			double unitTop = 0.0;
			double unitHeight = 1.0;

			// When the helper yields a backing array, elements are read and written through that
			// array rather than through the IList indexer.
			double[] unscaledValuesArray = ArrayAccessHelper.AsDoubleArray(unscaledValues);
			bool isArrayAccess = false;
			if (unscaledValuesArray != null)
			{
				isArrayAccess = true;
			}

			for (int i = startIndex; i < count; i++)
			{
				if (isArrayAccess)
				{
					value = unscaledValuesArray[i];
				}
				else
				{
					value = unscaledValues[i];
				}
				if (hasEffectiveViewport)
				{
					double result = (value - cachedActualMinimumValue) / actualRange;

					if (! isInverted)
					{
						result = 1.0 - result;
					}

					// Places the fraction in effective-viewport pixels, then converts it to a
					// viewport fraction and applies the zoom window, as GetScaledValue does.
					result = effectiveTop + effectiveHeight * (result - unitTop) / unitHeight;

					double scaledValue = (result - viewportTop) / viewportHeight;
					scaledValue = viewportTop + (viewportHeight * (scaledValue - windowTop)) / windowHeight;
					if (isArrayAccess)
					{
						unscaledValuesArray[i] = scaledValue;
					}
					else
					{
						unscaledValues[i] = scaledValue;
					}
				}
				else
				{
					double scaledValue = (value - cachedActualMinimumValue) / actualRange;
					if (! isInverted)
					{
						scaledValue = 1.0 - scaledValue;
					}
					
					scaledValue = viewportTop + (viewportHeight * (scaledValue - windowTop)) / windowHeight;
					if (isArrayAccess)
					{
						unscaledValuesArray[i] = scaledValue;
					}
					else
					{
						unscaledValues[i] = scaledValue;
					}
				}
			}
		}

		[TreatAsPX]
		private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			// Example: minimum 0, range 100 and value 25 give 0.25, which the flip turns into
			// 0.75. With window top 0 and height 1 on a 400-high viewport starting at 0, that is
			// pixel 300.
			var result = (unscaledValue - this.CachedActualMinimumValue) / this.ActualRange;

			if (!isInverted)
			{
				result = 1.0 - result;
			}

			return viewportRect.Top + viewportRect.Height * (result - windowRect.Top) / windowRect.Height;
		}

		private double GetUnscaledValue([TreatAsPX] double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			var result = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;

			if (! isInverted)
			{
				result = 1.0 - result;
			}

			// Inverse of the scaled path: the pixel becomes a window fraction, is flipped back,
			// and is then spread across ActualRange starting from CachedActualMinimumValue.
			return this.CachedActualMinimumValue + result * this.ActualRange;
		}
	}
}
