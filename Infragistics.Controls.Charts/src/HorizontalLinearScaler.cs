/*
 * Maps horizontal data values to pixel positions and back, using the cached actual minimum and
 * range, an inversion flag, the window rectangle (a zoom window over the unit range) and the
 * viewport rectangle. When EffectiveViewportRect is not empty, a value is first placed in the
 * effective viewport and then re-expressed through the window, and the inverse runs the same steps
 * backwards. GetScaledValueList applies the forward mapping in place to a range of a list, reading
 * the members and rectangles into locals once, outside the loop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Translates a horizontal X vale to a scaled value for presentation.
	/// </summary>
	public class HorizontalLinearScaler : LinearScaler
	{
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            // Undoes GetScaledValue step by step. It applies the window to the pixel, turns the
            // result back into a pixel in the viewport, then inverts the
            // unit-to-effective-viewport mapping.
            if (p.EffectiveViewportRect != Rect.Empty)
            {
                double v = (p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width);
                v = v * p.ViewportRect.Width + p.ViewportRect.Left;
                v = GetUnscaledValue(v, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
                return v;
            }
            double v2 = GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
            return v2;
        }

		/// <summary>
		/// Applies the scaling to a value, converting from an unscaled value to a scaled value.
		/// </summary>
		/// <param name="unscaledValue">
		/// The value to apply the scaling to.
		/// </param>
		/// <returns>
		/// The value with the scaling applied.
		/// </returns>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            if (p.EffectiveViewportRect != Rect.Empty)
            {
                // Places the value in the effective viewport, then expresses that pixel as a
                // fraction of the viewport and applies the window to it.
                double v = GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
                v = (v - p.ViewportRect.Left) / p.ViewportRect.Width;
                v = p.ViewportRect.Left + p.ViewportRect.Width * (v - p.WindowRect.Left) / (p.WindowRect.Width);
                return v;
            }
            double v2 = GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
            return v2;
        }

		/// <summary>
		/// This is the inverse of the private GetScaledValue. With minimum 0, range 100, window
		/// left 0.5 and width 0.5, and viewport left 10 and width 200, pixel 110 gives v = 0.75 and
		/// value 75.
		/// </summary>
		private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			double v = windowRect.Left + windowRect.Width * (scaledValue - viewportRect.Left) / viewportRect.Width;
			if (isInverted)
			{
				v = 1.0f - v;
			}
			return (CachedActualMinimumValue + (v * this.ActualRange));
		}

        [TreatAsPX]
		private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			// Normalises to 0..1 across the actual range, then maps the window's part of that
			// range across the viewport. With the same numbers, 75 gives v = 0.75 and 10 + 200 *
			// 0.25 / 0.5 = 110. With no zoom (left 0, width 1), 25 gives 60, or 160 when inverted.
			double v = (unscaledValue - CachedActualMinimumValue) / this.ActualRange;
			if (isInverted)
			{
				v = 1.0 - v;
			}
            return viewportRect.Left + viewportRect.Width * (v - windowRect.Left) / windowRect.Width;
		}

        /// <summary>
        /// Provides a fast way of scaling a list of numbers.
        /// </summary>
        /// <param name="unscaledValues">
        /// The list of unscaled values to scale.
        /// </param>
        /// <param name="startIndex">
        /// The start of the range of numbers to scale.
        /// </param>
        /// <param name="count">
        /// The number of values relative to the start to scale.
        /// </param>
        public override void GetScaledValueList(
            IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
        {
            double unscaledValue;


            Rect windowRect = p.WindowRect;
            Rect viewportRect = p.ViewportRect;
            Rect EffectiveViewportRect = p.EffectiveViewportRect;
            bool IsInverted = p.IsInverted;


            // The rectangles, range and minimum are copied to locals once, so the loops do not
            // re-read properties for every element.
            bool ShouldScale = !EffectiveViewportRect.IsEmpty;

            double actualRange = (this.ActualRange);
            double CachedActualMinimumValueLocal = (CachedActualMinimumValue);

            double EffectiveViewportRectLeft = EffectiveViewportRect.Left;
            double EffectiveViewportRectWidth = EffectiveViewportRect.Width;

            double windowRectLeft = windowRect.Left;
            double windowRectWidth = windowRect.Width;

            double viewportRectLeft = viewportRect.Left;
            double viewportRectWidth = viewportRect.Width;


            double UnitRectLeftOrTop = 0.0;
            double UnitRectWidthOrHeight = 1.0;

            // When AsDoubleArray returns an array, elements are read and written through it
            // directly; otherwise the IList indexer is used.
            double[] unscaledDoubleArray = Controls.ArrayAccessHelper.AsDoubleArray(unscaledValues);
            bool isFrugalDoubleArray = false;
            if (unscaledDoubleArray != null)
            {
                isFrugalDoubleArray = true;
            }

            if (ShouldScale)
            {
                // The loop runs from startIndex up to, but not including, startIndex + count. Each element is
                // overwritten with its scaled value, so afterwards the list holds pixels.
                for (int i = startIndex; i < startIndex + count; i++)
                {
                    if (isFrugalDoubleArray)
                    {
                        unscaledValue = unscaledDoubleArray[i];
                    }
                    else
                    {
                        unscaledValue = unscaledValues[i];
                    }

                    double v =
                        (unscaledValue - CachedActualMinimumValueLocal) / actualRange;
                    if (IsInverted)
                    {
                        v = 1.0 - v;
                    }

                    // Left 0 and width 1 play the part of the unit window when the value is placed
                    // into EffectiveViewportRect.
                    v = EffectiveViewportRectLeft + EffectiveViewportRectWidth * (v - UnitRectLeftOrTop) / UnitRectWidthOrHeight;
                    v = (v - viewportRectLeft) / viewportRectWidth;
                    v = viewportRectLeft + viewportRectWidth * (v - windowRectLeft) / (windowRectWidth);


                    if (isFrugalDoubleArray)
                    {
                        unscaledDoubleArray[i] = v;
                    }
                    else
                    {
                        unscaledValues[i] = v;
                    }

                }
            }
            else
            {
                for (int i = startIndex; i < startIndex + count; i++)
                {
                    if (isFrugalDoubleArray)
                    {
                        unscaledValue = unscaledDoubleArray[i];
                    }
                    else
                    {
                        unscaledValue = unscaledValues[i];
                    }

                    double v =
                        (unscaledValue - CachedActualMinimumValueLocal) / actualRange;
                    if (IsInverted)
                    {
                        v = 1.0 - v;
                    }

                    v = viewportRectLeft + viewportRectWidth * (v - windowRectLeft) / windowRectWidth;

                    if (isFrugalDoubleArray)
                    {
                        unscaledDoubleArray[i] = v;
                    }
                    else
                    {
                        unscaledValues[i] = v;
                    }

                }
            }
        }
	}
}
