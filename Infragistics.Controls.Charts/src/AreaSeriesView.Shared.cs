/*
 * Draws an area series with four path shapes: a fill polygon, a half-transparent polygon and two
 * outline polylines. AttachUI moves each shape onto the given root canvas and tags it for visual
 * information. It then renders the series, unless the view is a thumbnail. RasterizeArea passes
 * all four paths to the model's line rasterizer together with the bucketed data. ClearAreaLines
 * empties the paths, and export writes each one under a fixed name and roles.
 */
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="AreaSeries"/> as a visual element only.
    /// </summary>
	internal class AreaSeriesView : AnchoredCategorySeriesView
    {
		/// <summary>
		/// Gets or sets model that is represented by this view.
		/// </summary>
        protected AreaSeries AreaModel
        {
			get;
			set;
		}

        /// <summary>
        /// Created once per view and never replaced: AttachUI reparents them, and ClearAreaLines
        /// resets their Data.
        /// </summary>
        System.Windows.Shapes.Path polygon0 = new System.Windows.Shapes.Path();
        System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
        System.Windows.Shapes.Path polygon1 = new System.Windows.Shapes.Path();
        System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();

		/// <summary>
		/// Initializes a new instance of the AreaSeriesView class.
		/// </summary>
		/// <param name="model">Model to be represented by this view.</param>
        public AreaSeriesView(AreaSeries model)
			: base(model)
		{
			this.AreaModel = model;
        }

        public System.Windows.Shapes.Path Line0
        {
            get { return this.polyline0; }
        }

        public System.Windows.Shapes.Path Line1
        {
            get { return this.polyline1; }
        }

        public System.Windows.Shapes.Path Polygon0
        {
            get { return this.polygon0; }
        }

        public System.Windows.Shapes.Path Polygon1
        {
            get { return this.polygon1; }
        }

        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Each shape is detached from its previous parent first, because a WPF element can
            // belong to only one panel. The order of adding sets the drawing order: the fill
            // polygon sits under the translucent one, and both sit under the outlines.
            this.polygon0.Detach();
            rootCanvas.Children.Add(this.polygon0);
            this.polygon1.Detach();
            rootCanvas.Children.Add(this.polygon1);
            // Half opacity makes the second polygon see-through, and the flag marks it as the
            // translucent part for visual information.
            this.polygon1.Opacity = 0.5;
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon1, true);
            this.polyline0.Detach();
            rootCanvas.Children.Add(this.polyline0);
            VisualInformationManager.SetIsOutlineVisual(polyline0, true);
            this.polyline1.Detach();
            rootCanvas.Children.Add(this.polyline1);
            VisualInformationManager.SetIsOutlineVisual(polyline1, true);

            // Thumbnail views skip the immediate render here.
            if (this.IsThumbnailView == false)
            {
                this.Model.RenderSeries(false);
            }
        }
        /// <summary>
        /// Setting Data to null leaves the shapes on the canvas but gives them nothing to draw.
        /// </summary>
        internal void ClearAreaLines()
        {
            this.polygon0.Data = null;
            this.polygon1.Data  = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }
        internal void RasterizeArea(
            int count,
            System.Collections.Generic.List<double[]> buckets,
            bool useX0AsX1,
            int bucketSize,
            double resolution,
            System.Action<
                PointCollection,
                PointCollection,
                PointCollection,
                PointCollection,
                bool> terminatePolygon,
            UnknownValuePlotting unknownValuePlotting,
            Clipper clipper)
        {

            // The sorting flag is taken from the current X axis before every rasterization, so a
            // change of axis type takes effect on the next call.
            this.AreaModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;
            this.AreaModel.LineRasterizer.RasterizePolygonPaths(this.polygon0, this.polyline0, this.polygon1, this.polyline1, count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, clipper);
        }

        #region Export

        /// <summary>
        /// Exports the two outlines, the translucent polygon and the fill polygon after the base
        /// shapes; the upper line alone also carries the Main role.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", "Lower");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", "Upper", "Main");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", "Translucent");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", "Fill");
        }
        
        #endregion //Export
    }
}
