/*
 * Draws a line fragment with three paths on the root canvas: a lower line, an upper line and a
 * translucent polygon. AttachUI adds all three and renders the fragment unless this is a thumbnail
 * view. ClearLine empties them, and export writes them as the lower, upper and translucent shapes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class LineFragmentView : AnchoredCategorySeriesView
	{
		internal LineFragment LineFragmentModel { get; private set; }

		internal Path polyline0 = new Path();
        internal Path polygon01 = new Path();
        internal Path polyline1 = new Path();

		public LineFragmentView(LineFragment model)
            : base(model)
        {
            LineFragmentModel = model;
        }

		internal void ClearLine()
        {
            // A null Data leaves each path on the canvas but draws nothing until new geometry is
            // set.
            polygon01.Data = null;
            polyline0.Data = null;
            polyline1.Data = null;
        }

		internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new LineFragmentBucketCalculator(this);
        }

		public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

			// The polygon is added first so that the two lines, added after it, draw over it.
			polygon01.Detach();
            rootCanvas.Children.Add(polygon01);
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon01, true);

			polyline0.Detach();
            rootCanvas.Children.Add(polyline0);

			polyline1.Detach();
            rootCanvas.Children.Add(polyline1);

			if (!this.IsThumbnailView)
            {
                LineFragmentModel.RenderSeries();
            }
        }

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			this.Model.SeriesVisualDataManager.ExportPathData(svd, polyline0, "lowerShape", "Lower", "Main");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, polyline1, "upperShape", "Upper");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, polygon01, "translucentShape", "Translucent");
		}
	}
}
