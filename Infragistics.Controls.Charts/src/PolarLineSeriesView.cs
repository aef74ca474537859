/*
 * Shows a polar line series as one WPF Path on the chart canvas. The series' current renderer
 * fills that path from a list of points, and the path's geometry can be cleared or exported as
 * shape data.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class PolarLineSeriesView : PolarLineSeriesBaseView
    {
        protected PolarLineSeries PolarLineModel { get; set; }

        /// <summary>
        /// One path is kept for the view's lifetime, and attaching, rendering, clearing and export
        /// all act on this same instance.
        /// </summary>
        internal Path polyline = new Path();

        /// <summary>
        /// Initializes a new instance of the <see cref="PolarLineSeriesView"/> class.
        /// </summary>
        public PolarLineSeriesView(PolarLineSeries model)
            : base(model)
        {
            this.PolarLineModel = model;
        }

        /// <summary>
        /// Attaches any UI from this view to a canvas.
        /// </summary>
        /// <param name="rootCanvas">The main root canvas of the chart.</param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // The path is detached first because a WPF element can have only one parent, and this
            // path outlives any single canvas.
            this.polyline.Detach();
            rootCanvas.Children.Add(this.polyline);
            VisualInformationManager.SetIsMainGeometryVisual(this.polyline, true);

            if (!this.IsThumbnailView)
            {
                Model.RenderSeries(false);
            }
        }

        internal void ClearPolarLine()
        {
            // Null geometry draws nothing, but the path stays on the canvas for the next render.
            this.polyline.Data = null;
        }

        internal void RenderPolarLine(List<Point> points, double resolution)
        {
            this.PolarLineModel.CurrentRenderer.Render(this.polyline, points, resolution);
        }

        /// <summary>
        /// Gets the shapes for the series visual data.
        /// </summary>
        /// <param name="svd">The visual data container.</param>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline, "polarShape", new string[] { "Main" });
        }
    }
}
