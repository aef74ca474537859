/*
 * Maps values to vertical pixel positions on a logarithmic axis and back, using the cached natural
 * logs of the actual minimum and maximum. It mirrors the horizontal logarithmic scaler but works
 * on Top and Height. It also flips the fraction when the axis is not inverted, because screen y
 * grows downward.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public class VerticalLogarithmicScaler : LogarithmicScaler
    {
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                // The pixel is first mapped through the zoom window and back to viewport units,
                // giving the unzoomed position that the effective-viewport mapping expects.
                var t = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
                t = t * p.ViewportRect.Height + p.ViewportRect.Top;

                var value = GetUnscaledValue(t, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
                return value;
            }

            return GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
        }

        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                var value = GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);

				value = (value - p.ViewportRect.Top) / p.ViewportRect.Height;
				value = p.ViewportRect.Top + p.ViewportRect.Height * (value - p.WindowRect.Top) / p.WindowRect.Height;
				return value;
            }

            return GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
        }

        private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            double result ;
			// Values of zero or less are drawn at the position of CachedActualMinimumValue,
			// because they have no logarithm.
			if (unscaledValue <= 0)
			{
				result = (Math.Log(this.CachedActualMinimumValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
			}
			else
			{
				result = (Math.Log(unscaledValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
			}

            if (!isInverted)
            {
                result = 1.0 - result;
            }

            return viewportRect.Top + viewportRect.Height * (result - windowRect.Top) / windowRect.Height;
        }

        private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            var result = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;

            if (!isInverted)
            {
                result = 1.0 - result;
            }

            // Example: with ln 1 and ln 100 as bounds, a fraction of 0.5 after the flip returns e
            // raised to half of ln 100, which is 10.
            return Math.Exp(result * (this.LogActualMaximumValue - this.LogActualMinimumValue) + this.LogActualMinimumValue);
        }
    }
}
