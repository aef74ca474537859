/*
 * Attaches a polar scatter series view to the chart canvas. Unless it is a thumbnail view, it then
 * renders the series right away.
 */
namespace Infragistics.Controls.Charts
{
    internal class PolarScatterSeriesView : PolarBaseView
    {
        protected PolarScatterSeries PolarScatterModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PolarScatterSeriesView"/> class.
        /// </summary>
        public PolarScatterSeriesView(PolarScatterSeries model)
            : base(model)
        {
            this.PolarScatterModel = model;
        }

        /// <summary>
        /// Attaches any UI from this view to a canvas.
        /// </summary>
        /// <param name="rootCanvas">The main root canvas of the chart.</param>
        public override void AttachUI(System.Windows.Controls.Canvas rootCanvas)
         {
             base.AttachUI(rootCanvas);

             // Thumbnail views skip the immediate render that a full view gets when it is
             // attached.
             if (!this.IsThumbnailView)
             {
                Model.RenderSeries(false);
             }
         }
    }
}
