/*
 * Wraps an Arc model in its pie-chart base view and keeps a typed reference to it; ring changes
 * are accepted but trigger no view work.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	internal class ArcView : PieChartBaseView
	{
		protected Arc ArcModel { get; set; }
		public ArcView(Arc model)
            : base(model)
		{
            this.ArcModel = model;
		}

        public void OnRingChanged(Ring oldRing, Ring _ring)
        {
        }
	}
}
