/*
 * Drives an anchored radial series view. It adds the trend line to the canvas after the base UI.
 * When clipping is on, it clips the root canvas to a region that the value axis defines. It keeps
 * the actual trend line brush bound to either the trend line brush or the series' actual brush.
 * The constructor creates the trend line manager and bucket calculator that later calls rely on.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal class AnchoredRadialSeriesView : RadialBaseView
    {
        /// <summary>
        /// The model associated with this view.
        /// </summary>
        public AnchoredRadialSeries AnchoredRadialModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnchoredRadialSeriesView"/> class.
        /// </summary>
        /// <param name="model">THe associated series model.</param>
        public AnchoredRadialSeriesView(AnchoredRadialSeries model)
            : base(model)
        {
            this.AnchoredRadialModel = model;
            this.TrendLineManager = new RadialTrendLineManager();
            this.BucketCalculator = new AnchoredRadialBucketCalculator(this);
        }

        internal RadialTrendLineManager TrendLineManager { get; set; }
              
        /// <summary>
        /// Attaches any UI from this view to a canvas.
        /// </summary>
        /// <param name="rootCanvas">The main root canvas of the chart.</param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);
            this.TrendLineManager.AttachPolyLine(rootCanvas, this.Model);
        }

        internal void ApplyClipping(Rect viewportRect, Rect windowRect, Rect effectiveViewportRect, Rect contentViewport)
        {
            if (this.AnchoredRadialModel.ClipSeriesToBounds)
            {
                // The axis fills this empty group with the clip geometry for the given viewport,
                // window and content rectangles.
                GeometryGroup group = new GeometryGroup();
                this.AnchoredRadialModel.ValueAxis.DefineClipRegion(group, viewportRect, windowRect, effectiveViewportRect, contentViewport);
                this.RootCanvas.Clip = group;
            }
            else if (this.RootCanvas.Clip != null)
            {
                // Clearing only when a clip exists removes any clip left over from when
                // ClipSeriesToBounds was true.
                this.RootCanvas.ClearValue(Canvas.ClipProperty);
            }
        }

        internal void UpdateTrendlineBrush()
        {
            // The old binding is cleared before one of two new ones is set. For example, a null
            // TrendLineBrush makes the trend line follow ActualBrush.
            this.AnchoredRadialModel.ClearValue(AnchoredRadialSeries.ActualTrendLineBrushProperty);
            if (this.AnchoredRadialModel.TrendLineBrush != null)
            {
                this.AnchoredRadialModel.SetBinding(AnchoredRadialSeries.ActualTrendLineBrushProperty, new System.Windows.Data.Binding("TrendLineBrush") { Source = this.AnchoredRadialModel });
            }
            else
            { 
                this.AnchoredRadialModel.SetBinding(AnchoredRadialSeries.ActualTrendLineBrushProperty, new System.Windows.Data.Binding("ActualBrush") { Source = this.AnchoredRadialModel });
            }
        }
    }
}
