/*
 * Holds one level of a ring series: its arc items, its geometry (center, size, inner extent,
 * breadth) and the RingControl that draws them. Assigning RingSeries registers that control with
 * the series' view, PrepareArcs sizes and binds the control, and RenderArcs positions and draws
 * it. RingCollection destroys the pooled arcs of removed rings unless a ring opts out through
 * ClearContent.
 */
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    [TSWidget]
    public class Ring
    {
        [Weak]
        private RingSeriesBase _ringSeries;

        public Ring()
        {
            Center = new Point(0, 0);
            ControlSize = new Size(0, 0);
            // The control is created with its Ring already set; RingSeries is still null at this
            // point, so the control's view first receives no series until the RingSeries setter
            // supplies one.
            RingControl = new RingControl { Ring = this };
            ArcItems = new List<ArcItem>();

            // Defaults to true, so rings created on each rebuild release their arcs when removed;
            // RingSeries sets it to false for its single reused ring.
            ClearContent = true;
        }

        public int Index { get; internal set; }

        public double InnerExtend { get; internal set; }

        public Size ControlSize { get; internal set; }

        public Point Center { get; internal set; }

        [Weak]
        [TSSuppressWidgetMember("Region", "WPF API suppress.")]
        [DontObfuscate]
        public RingControl RingControl { get; internal set; }

        [Weak]
        public RingSeriesBase RingSeries
        {
            get { return _ringSeries; }
            internal set
            {
                _ringSeries = value;
                RingSeries.View.AddRing(RingControl);
                if (RingControl != null)
                    RingControl.View.OnSeriesProvided(value);
            }
        }

        public double RingBreadth { get; internal set; }

        [TSSuppressWidgetMember("Region", "WPF API suppress.")]
        public List<ArcItem> ArcItems { get; internal set; }

        [Weak]
        internal XamDoughnutChart Owner { get; set; }

        internal bool ClearContent { get; set; }

        public bool RenderArcs()
		{
			if (RingControl != null && RingControl.View.IsReady()) 
			{
				// The control is placed relative to the series: with Center at (200, 150) and the
				// series at (50, 50), the control goes to (150, 100).
				double x = Center.X - RingSeries.Location.X;
				double y = Center.Y - RingSeries.Location.Y;

				RingControl.View.PositionRingControl(x, y);

				return RingControl.RenderControl();
			}
			return false;
		}

        public void PrepareArcs()
		{
			if (RingControl != null)
			{
				RingControl.Width = this.ControlSize.Width;
				RingControl.Height = this.ControlSize.Height;
				RingSeries.View.AddRing(RingControl);

				// The control is bound to this same list, so arc items added to ArcItems later are
				// picked up on the next RenderControl.
				RingControl.ItemsSource = ArcItems;
			}
		}
    }

    public class RingCollection : System.Collections.ObjectModel.ObservableCollection<Ring>
    {
        protected override void ClearItems()
        {
            foreach (var ring in this)
			{
				if (ring.ClearContent)
				{
					// Each pooled arc is destroyed, the pool count is reset and the control is
					// detached; RenderArcs and PrepareArcs then do nothing for this ring because
					// they check for a null control.
					for (int i = 0, count = ring.RingControl.Arcs.Count; i < count; i++)
						ring.RingControl.Arcs.Destroy(ring.RingControl.Arcs[i]);
					ring.RingControl.Arcs.Count = 0;
					ring.RingControl = null;
				}
			}

            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            var ring = this[index];
			if (ring.ClearContent)
			{
				for (int i = 0, count = ring.RingControl.Arcs.Count; i < count; i++)
					ring.RingControl.Arcs.Destroy(ring.RingControl.Arcs[i]);
				ring.RingControl.Arcs.Count = 0;
				ring.RingControl = null;
			}

            base.RemoveItem(index);
        }
    }
}
