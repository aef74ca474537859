/*
 * Adds a bulk path that scales chosen slots of every bucket array in place to vertical pixel
 * positions. It uses the same linear arithmetic as VerticalLinearScaler.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class FastVerticalLinearScaler : VerticalLinearScaler
    {
	    /// <summary>
	    /// Runs once per entry in bucketIndexes. For each entry it walks the buckets from
	    /// startIndex up to but not including count, overwriting bucket[slot] with its pixel
	    /// position. The arrays themselves are changed, so callers see the scaled values in their
	    /// original buckets.
	    /// </summary>
	    public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
	    {
		    var windowRect = p.WindowRect;
		    var viewportRect = p.ViewportRect;
		    var effectiveViewportRect = p.EffectiveViewportRect;
		    var isInverted = p.IsInverted;

		    var hasEffectiveViewport = !effectiveViewportRect.IsEmpty;
		    var actualRange = this.ActualRange;
		    var cachedActualMinimumValue = this.CachedActualMinimumValue;

		    var effectiveTop = effectiveViewportRect.Top;
		    var effectiveHeight = effectiveViewportRect.Height;
		    var windowTop = windowRect.Top;
		    var windowHeight = windowRect.Height;
		    var viewportTop = viewportRect.Top;
		    var viewportHeight = viewportRect.Height;
			var unitTop = 0.0;
			var unitHeight = 1.0;

		    // If the helper yields an array of buckets, buckets are fetched through it; otherwise
		    // they are fetched through the IList indexer.
		    var values = Infragistics.Controls.ArrayAccessHelper.AsBucketArray(unscaledValues);
		    var isArrayAccess = false;
		    if (values != null)
		    {
			    isArrayAccess = true;
		    }

		    for (var indx = 0; indx < bucketIndexes.Count; indx++)
		    {
				var slotIndx = bucketIndexes[indx];

				for (var i = startIndex; i < count; i++)
				{
					double[] bucket;
					if (isArrayAccess)
					{
						bucket = values[i];
					}
					else
					{
						bucket = unscaledValues[i];
					}
					var value = bucket[slotIndx];
					if (hasEffectiveViewport)
					{
						var result = (value - cachedActualMinimumValue) / actualRange;

						// When the axis is not inverted, the fraction is flipped so that larger
						// values land nearer the top of the viewport.
						if (!isInverted)
						{
							result = 1.0 - result;
						}

						result = effectiveTop + effectiveHeight * (result - unitTop) / unitHeight;

						var scaledValue = (result - viewportTop) / viewportHeight;
						scaledValue = viewportTop + (viewportHeight * (scaledValue - windowTop)) / windowHeight;
						bucket[slotIndx] = scaledValue;
					}
					else
					{
						var scaledValue = (value - cachedActualMinimumValue) / actualRange;
						if (!isInverted)
						{
							scaledValue = 1.0 - scaledValue;
						}
						
						scaledValue = viewportTop + (viewportHeight * (scaledValue - windowTop)) / windowHeight;
						bucket[slotIndx] = scaledValue;
					}
				}
			}
	    }
    }
}
