/*
 * Maps values to horizontal pixel positions on a logarithmic axis and back, using the natural logs
 * of the actual minimum and maximum that LogarithmicScaler caches. Each public method first checks
 * ScalerParams. With no effective viewport it maps straight between the zoom window and the
 * viewport. Otherwise it maps against the effective viewport over NumericScaler.UnitRect and then
 * applies the window zoom on top.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	public class HorizontalLogarithmicScaler : LogarithmicScaler
    {
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            // The zoom is undone first: the pixel becomes a fraction of the zoom window and is
            // turned back into an unzoomed pixel in viewport units, which is what the
            // effective-viewport mapping expects.
            if (! p.EffectiveViewportRect.IsEmpty)
            {
                var t = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) /
                         p.ViewportRect.Width;
                t = t * p.ViewportRect.Width + p.ViewportRect.Left;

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

                // The unzoomed pixel becomes a viewport fraction before the window zoom is
                // applied. For example, 0.75 with window left 0.5 and width 0.5, on a 200-wide
                // viewport starting at 0, lands at 100.
                value = (value - p.ViewportRect.Left)/p.ViewportRect.Width;
                value = p.ViewportRect.Left + p.ViewportRect.Width*(value - p.WindowRect.Left)/p.WindowRect.Width;

                return value;
            }

            return GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
        }

        private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            var result = windowRect.Left + windowRect.Width * (scaledValue - viewportRect.Left) / viewportRect.Width;

            if (isInverted)
            {
                result = 1.0 - result;
            }

            return Math.Exp(result * (this.LogActualMaximumValue - this.LogActualMinimumValue) + this.LogActualMinimumValue);
        }

        private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            var result = 0.0;
            // Zero or negative values have no logarithm, so they are placed where
            // CachedActualMinimumValue would be. With ln 1 and ln 100 as bounds, a value of 10
            // gives 0.5, which is pixel 100 on a 200-wide viewport with the full window.
            if (unscaledValue <= 0)
            {
	            result = (Math.Log(this.CachedActualMinimumValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
            }
            else
            {
				  result = (Math.Log(unscaledValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
            }

            if (isInverted)
            {
                result = 1.0 - result;
            }

            return viewportRect.Left + viewportRect.Width * (result - windowRect.Left) / windowRect.Width;
        }
	}
}
