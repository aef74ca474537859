/*
 * Scales chosen columns of a list of per-item double arrays to horizontal pixel positions in
 * place, using the same mapping as HorizontalLinearScaler. Each entry in bucketIndexes names one
 * column. For each such column, the rows from startIndex up to count are rewritten before the next
 * column is processed. Columns that are not named keep their values.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A faster implmentation of the <see cref="HorizontalLinearScaler" /> used internally.
	/// </summary>
	internal class FastHorizontalLinearScaler : HorizontalLinearScaler
	{

		#region Methods (1)

		/// <summary>
		/// Provides a fast way of scaling Bucket list of numbers.
		/// </summary>
		/// <param name="unscaledValues">
		/// The list of unscaled values to scale.
		/// </param>
		/// <param name="bucketIndexes">
		/// The intermediate positions in each list to scale.
		/// </param>
		/// <param name="startIndex">
		/// The start of the range of number indexes to scale.
		/// </param>
		/// <param name="count">
		/// The number of values relative to the start to scale.
		/// </param>
        public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes,
         int startIndex, int count, ScalerParams p)
        {
            double[] unscaledDoubles;

            Rect windowRect = p.WindowRect;
            Rect viewportRect = p.ViewportRect;
            Rect EffectiveViewportRect = p.EffectiveViewportRect;
            bool IsInverted = p.IsInverted;


            // This is decided once from the effective viewport. In every column pass it picks
            // either the three-step mapping through EffectiveViewportRect or the direct
            // window-to-viewport mapping.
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

			// When AsBucketArray returns a jagged array, rows come from it directly; otherwise
			// each list item is cast to double[].
			double[][] unscaledDoubleArray = Controls.ArrayAccessHelper.AsBucketArray(unscaledValues);
            bool isFrugalDoubleArray = false;
            if (unscaledDoubleArray != null)
            {
                isFrugalDoubleArray = true;
            }

			int B;
			// bucketIndex means which of the 3x to scale, but all 3x till N needs to be allocated anyway so we don't have to skip around bucket entries to avoid a costly realloc each CSP or screen pan
			for (int i = 0; i < bucketIndexes.Count; i++)
			{
				// Values are overwritten in place, so an index listed twice in bucketIndexes is
				// scaled twice. Example: bucketIndexes {1, 2} with rows [x, a, b] rewrites a and b
				// and leaves x as it was.
				B = bucketIndexes[i];

                if (ShouldScale)
                {
                    for (int j = startIndex; j < count; j++)
                    {       // j = starting randge, count = count of range
                        if (isFrugalDoubleArray)
                        {
                            unscaledDoubles = unscaledDoubleArray[j];
                        }
                        else
                        {
                            unscaledDoubles = (double[])(unscaledValues[j]);
                        }


                        // Normalises against the cached minimum and range, and every row must have
                        // at least B + 1 entries.
                        double v =
                        (unscaledDoubles[B] - CachedActualMinimumValueLocal) / actualRange;
                        if (IsInverted)
                        {
                            v = 1.0 - v;
                        }
                        // These are the same steps as the single-value effective path. The value
                        // goes into EffectiveViewportRect using left 0 and width 1, then becomes a
                        // fraction of the viewport, then passes through the window.
                        v = EffectiveViewportRectLeft + EffectiveViewportRectWidth * (v - UnitRectLeftOrTop) / UnitRectWidthOrHeight;
                        v = (v - viewportRectLeft) / viewportRectWidth;
                        v = viewportRectLeft + viewportRectWidth * (v - windowRectLeft) / (windowRectWidth);
                        unscaledDoubles[B] = v;
                    }
                }
                else // don't need to scale it on findout if eviewport rect exists
                {
                    for (int j = startIndex; j < count; j++)
                    {       // j = starting randge, count = count of range
                        if (isFrugalDoubleArray)
                        {
                            unscaledDoubles = unscaledDoubleArray[j];
                        }
                        else
                        {
                            unscaledDoubles = (double[])(unscaledValues[j]);
                        }


                        double v =
                        (unscaledDoubles[B] - CachedActualMinimumValueLocal) / actualRange;
                        if (IsInverted)
                        {
                            v = 1.0 - v;
                        }
                        // With minimum 0, range 100, window left 0 and width 1, and viewport left
                        // 10 and width 200, a stored 25 becomes 60.
                        v = viewportRectLeft + viewportRectWidth * (v - windowRectLeft) / windowRectWidth;
                        unscaledDoubles[B] = v;
                    }
                }
			}
		}

        #endregion Methods
	}
}
