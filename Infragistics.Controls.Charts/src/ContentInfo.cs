/*
 * Tracks whether a chart element needs its range recalculated or its visual redrawn, and does that
 * work on request. DoRefresh first settles pending axis ranges, both its own and its crossing
 * axis's. It then calls the Refresh callback once if anything marked it dirty.
 * LabelPanelsArrangeState only carries label-panel margins.
 */
using System;
using System.Windows;
namespace Infragistics.Controls.Charts
{
	internal class LabelPanelsArrangeState
	{
		internal double Bottom { get; set; }

		internal double Top { get; set; }

		internal double InsideBottom { get; set; }

		internal double InsideTop { get; set; }

		internal double Left { get; set; }

		internal double Right { get; set; }

		internal double InsideLeft { get; set; }

		internal double InsideRight { get; set; }
	}

	internal class ContentInfo
	{
		public DependencyObject Content { get; set; }
		public Action<bool> Refresh { get; set; }
		public bool DoAnimation { get; set; }
		public bool IsDirty { get; set; }

        public Rect Viewport { get; set; }
        /// <summary>
        /// Rejects an empty rect and one whose width and height are both zero. A zero width with a
        /// nonzero height still counts as valid.
        /// </summary>
        public bool IsViewportValid
        {
            get
            {
                if (Viewport.IsEmpty)
                {
                    return false;
                }
                if (Viewport.Width == 0.0)
                {
                    if (Viewport.Height == 0.0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

		public void UndirtyRange()
		{
			if (this.RangeDirty)
			{
				// Only Axis content is recalculated; for any other content RangeDirty stays set.
				if (this.Content is Axis)
				{
					this.RangeDirty = false;

					// IsDirty is forced on during UpdateRange and put back only when it returns
					// false, so a range that changed always leaves the element marked for redraw.
					bool dirty = this.IsDirty;
					this.IsDirty = true;

					if (!((this.Content as Axis).UpdateRange(true)))
					{
						this.IsDirty = dirty;
					}
				}
			}
		}

		public void DoRefresh()
		{
			this.UndirtyRange();

			if (this.Content is Axis)
			{
				Axis axis = this.Content as Axis;
				if (axis.CrossingAxis != null)
				{
					Axis crossingAxis = axis.CrossingAxis;

					if (crossingAxis.ContentInfo != null)
					{
						if (crossingAxis.ContentInfo.RangeDirty)
						{
							crossingAxis.ContentInfo.UndirtyRange();
						}
					}
				}
			}

			if (this.IsDirty)
			{
				// Cleared before the callback, so a dirty mark raised during Refresh is kept for
				// the next pass.
				this.IsDirty = false;

				this.Refresh(this.DoAnimation);
				this.DoAnimation = false;
			}
		}
        public bool RangeDirty { get; set; }
	}
}
