/*
 * Works out the category axis tick range and labels and draws minor lines for grouped categories.
 * GetSnapperInfoInternal turns the current visible range into an interval, a minor count and first
 * and last tick indexes, and RangeInfo overrides can replace the snapper's values. GetLabel maps a
 * tick index and an interval to a category index and fetches that category's label, wrapping past
 * the end when WrapAround is set. RenderMinorLines places a minor line at each group container
 * offset for the categories that one major step covers.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class CategoryAxisRenderer : AxisRendererBase
	{
		public CategoryAxisRenderer(AxisLabelManager labelManager)
			: base(labelManager)
		{ }

		/// <summary>
		/// Parameters that are not category parameters fall back to Mode0. Example: VisibleMinimum
		/// 3.5, VisibleMaximum 9, ActualMinimumValue 0 and interval 2 give first = floor(1.75) = 1
		/// and last = ceil(4.5) = 5.
		/// </summary>
		internal void GetSnapperInfoInternal(AxisRenderingParametersBase renderingParams, out double interval, out int minorCount, out int first, out int last)
		{
			CategoryAxisRenderingParameters categoryRenderingParams = renderingParams as CategoryAxisRenderingParameters;
			CategoryMode mode = CategoryMode.Mode0;
			if (categoryRenderingParams != null)
			{
				mode = categoryRenderingParams.CategoryMode;
			}
			LinearCategorySnapper snapper = new LinearCategorySnapper(renderingParams.CurrentRangeInfo.VisibleMinimum, renderingParams.CurrentRangeInfo.VisibleMaximum, renderingParams.CurrentRangeInfo.Resolution, renderingParams.Interval, mode, renderingParams.HeuristicResolution);
			interval = snapper.Interval;
			// An override of -1 means none. Any other value replaces the snapped interval before
			// the first and last indexes are computed, so those indexes follow the override.
			if (renderingParams.CurrentRangeInfo.IntervalOverride != -1)
            {
				interval = renderingParams.CurrentRangeInfo.IntervalOverride;
			}

            double first_ = Math.Floor((renderingParams.CurrentRangeInfo.VisibleMinimum - renderingParams.ActualMinimumValue) / interval);
            double last_ = Math.Ceiling((renderingParams.CurrentRangeInfo.VisibleMaximum - renderingParams.ActualMinimumValue) / interval);

            first = (int)first_;
            last = (int)last_;
			minorCount = (int)snapper.MinorCount;
            if (renderingParams.CurrentRangeInfo.MinorCountOverride != -1) { minorCount = renderingParams.CurrentRangeInfo.MinorCountOverride; }
		}

		protected internal override object GetLabel(AxisRenderingParametersBase renderingParams, double unscaledValue, int index, double interval)
		{
			CategoryAxisRenderingParameters categoryRenderingParams = renderingParams as CategoryAxisRenderingParameters;

			if (categoryRenderingParams == null)
			{
				return null;
			}

			int i = 0;
			// An interval of 1 or more steps by the whole part of the interval, so index 3 with
			// interval 2.7 gives category 6.
			if (interval >= 1)
			{
				i = index * (int)Math.Floor(interval);
			}
			else
			{
				// if the index times the interval * 2 is odd then we are not on a long line, so don't add a label
				if (index * interval * 2 % 2 == 0)
				{
					// With interval 0.5, index 4 gives 4 * 0.5 * 2 = 4, which is even, so category
					// 2. Index 3 gives 3, which is odd, so -1.
					i = (int)Math.Floor(index * interval);
				}
				else
				{
					i = -1;
				}
			}

			object label = null;
			// The break means the body runs at most once, so the loop acts as a guard.
			// Out-of-range indexes pass it only when WrapAround is set.
			while ((i < categoryRenderingParams.Count && i >= 0) || categoryRenderingParams.WrapAround)
			{
				// Subtracts Count until the index falls inside the list, so with Count 5 the index
				// 12 becomes 7 and then 2.
				while (i >= categoryRenderingParams.Count && categoryRenderingParams.WrapAround)
				{
					i -= categoryRenderingParams.Count;
				}
				label = GetLabelForItem(i, false);
				break;
			}
			return label;
		}

		/// <summary>
		/// Renders the minor lines at the start of each group container within the categories
		/// that follow the given category index.
		/// </summary>
		private void RenderMinorLines(AxisRenderingParametersBase renderingParams, double interval, int minorCount, double majorValue, int i, double nextMajorValue)
		{
			CategoryAxisRenderingParameters categoryRenderingParams = renderingParams as CategoryAxisRenderingParameters;
            if (categoryRenderingParams.CategoryMode != CategoryMode.Mode0 && categoryRenderingParams.Mode2GroupCount != 0)
            {   // if is CategoryMode2 (and we have at least a valid group count
                // Category Mode 2 renders a container around each category, and has a padding within those containers.
                // The: all of microcategory, then group of categories, then whole container(s) is a "major line".  We
                // pick one of them and take our position from that (usually the left edge of the microcategory container,
                // but not always) - see GetGroupCenter.
                // Now we want to put minor lines at the start of all of the microcategory containers.

                // now i holds the category index we are at, with interval typically == 1
                for (int j = 0; j < (int)interval; j++)
                {                   // this loop is typically one iteration, that being the category we are at
                    for (int k = 0; k < categoryRenderingParams.Mode2GroupCount; k++)   // loop over each microcategory container for the current category
                    {
                        // The same k gives the same offset for every category, so each category
                        // gets Mode2GroupCount lines at matching positions relative to its scaled
                        // start.
                        double jOffset = GetGroupCenter(k, renderingParams.WindowRect, renderingParams.ViewportRect, renderingParams.EffectiveViewportRect);
                        if (categoryRenderingParams.IsInverted == true) jOffset = -jOffset; // if horizontal, negate it (since it instead will because a negative vertical pt onscreen)

                        // position of this minor line
                        double value = Scaling(renderingParams, j + i * interval) + jOffset;

                        // CurrentRenderingInfo points at the minor styling only around the Line
                        // call and is reset to null afterwards, so it is not left set for later
                        // drawing.
                        renderingParams.CurrentRenderingInfo = renderingParams.MinorRenderingInfo;
                        Line(renderingParams, renderingParams.Minor, value);
                        renderingParams.CurrentRenderingInfo = null;
                    }
                }
            }
		}
	}
}
