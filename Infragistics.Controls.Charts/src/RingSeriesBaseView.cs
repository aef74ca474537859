/*
 * Hosts ring controls on the series' root canvas, which it takes from the model when the template
 * arrives, before asking the chart to render. Until then IsReady is false, and AddRing and
 * ClearView do nothing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    internal class RingSeriesBaseView
    {
        protected RingSeriesBase Model { get; set; }
        public RingSeriesBaseView(RingSeriesBase model)
        {
            this.Model = model;
        }
        protected internal Canvas RootCanvas { get; set; }

        #region Initialization

        public virtual void OnInit()
        {
        }
        protected internal virtual void OnTemplateProvided()
        {
            this.RootCanvas = Model.RootCanvas;
            Model.Chart.RenderChart();
        }
        #endregion

        /// <summary>
        /// A ring control already on the canvas is skipped, so adding the same one twice leaves a
        /// single child.
        /// </summary>
        internal void AddRing(RingControl ringControl)
        {
            if (this.RootCanvas != null && !this.RootCanvas.Children.Contains(ringControl))
                this.RootCanvas.Children.Add(ringControl);
        }

        public bool IsReady()
        {
            return this.RootCanvas != null;
        }

        internal void ClearView()
        {
            if(IsReady())
                this.RootCanvas.Children.Clear();
        }

        /// <summary>
        /// The position is stored both as Canvas attached values and in the model's Location.
        /// </summary>
        internal void PositionSeries(double x, double y)
        {
            Model.SetValue(Canvas.LeftProperty, x);
            Model.SetValue(Canvas.TopProperty, y);

            Model.Location = new Point(x, y);
        }
        #region Size
		internal void OnSizeChanged()
		{
		}
        #endregion
    }
}
