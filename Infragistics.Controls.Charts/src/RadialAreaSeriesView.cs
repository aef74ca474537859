/*
 * Builds the shapes for a radial area series: two fills and two outlines, each bound to brush and
 * stroke properties of the series so that style changes reach them through bindings. AttachUI adds
 * the fills to the given canvas before the outlines, so the outlines are drawn on top, and then
 * renders the series unless this is a thumbnail view. ExportViewShapes hands each shape's path
 * data, with a name and tags, to the series' visual data manager.
 */
using System;
using System.Windows.Data;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class RadialAreaSeriesView : AnchoredRadialSeriesView
    {
        protected RadialAreaSeries RadialAreaModel { get; set; }

        /// <summary>
        /// polygon0 is the opaque fill and polygon1 a half-opacity translucent fill. polyline0 is
        /// the lower outline, and polyline1 the upper outline flagged as main geometry. Their
        /// export names in ExportViewShapes follow these roles.
        /// </summary>
        internal Path polygon0 = new Path();
        internal Path polyline0 = new Path();
        internal Path polygon1 = new Path();
        internal Path polyline1 = new Path();
        

        public RadialAreaSeriesView(RadialAreaSeries model)
            : base(model)
        {
            RadialAreaModel = model;
        }

        public override void AttachUI(System.Windows.Controls.Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Every shape is detached before it is added, since an element that already belongs to
            // another panel cannot be added to a second one.
            polygon0.Detach();
            polygon1.Detach();

            polyline0.Detach();
            polyline1.Detach();


            rootCanvas.Children.Add(polygon0);
            polygon0.SetBinding(Path.FillProperty, new Binding("ActualBrush") { Source = RadialAreaModel });

            rootCanvas.Children.Add(polygon1);
            polygon1.SetBinding(Path.FillProperty, new Binding("ActualBrush") { Source = RadialAreaModel });
            // The second fill reuses the same brush at half opacity and is flagged as the
            // translucent portion for visual information lookups.
            polygon1.Opacity = 0.5;
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon1, true);

            rootCanvas.Children.Add(polyline0);
            polyline0.SetBinding(Path.StrokeProperty, new Binding("ActualOutline") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeThicknessProperty, new Binding("ActualThickness") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeDashCapProperty, new Binding("DashCap") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeDashArrayProperty, new Binding("DashArray") { Source = RadialAreaModel, Converter = new DoubleCollectionDuplicator() });
            // Marks the lower outline as an outline visual; only polyline1 is also flagged as main
            // geometry.
            VisualInformationManager.SetIsOutlineVisual(polyline0, true);
            polyline0.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeStartLineCapProperty, new Binding("StartCap") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeEndLineCapProperty, new Binding("EndCap") { Source = RadialAreaModel });
            polyline0.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = RadialAreaModel });

            rootCanvas.Children.Add(polyline1);
            polyline1.SetBinding(Path.StrokeProperty, new Binding("ActualOutline") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeThicknessProperty, new Binding("ActualThickness") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeDashCapProperty, new Binding("DashCap") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeDashArrayProperty, new Binding("DashArray") { Source = RadialAreaModel, Converter = new DoubleCollectionDuplicator() });
            VisualInformationManager.SetIsOutlineVisual(polyline1, true);
            VisualInformationManager.SetIsMainGeometryVisual(polyline1, true);
            polyline1.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeStartLineCapProperty, new Binding("StartCap") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeEndLineCapProperty, new Binding("EndCap") { Source = RadialAreaModel });
            polyline1.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = RadialAreaModel });
            // Thumbnail views skip this immediate render. Full views render at once, so the newly
            // attached shapes get their geometry.
            if (!IsThumbnailView)
            {
                RadialAreaModel.RenderSeries(false);
            }
        }

        /// <summary>
        /// Exports the base view's shapes first, then each path under its name and tags. polyline1
        /// carries both the Upper and Main tags, matching its main-geometry flag.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            Model.SeriesVisualDataManager.ExportPathData(svd, polyline0, "lowerShape", new string[] { "Lower" });
            Model.SeriesVisualDataManager.ExportPathData(svd, polyline1, "upperShape", new string[] { "Upper", "Main" });
            Model.SeriesVisualDataManager.ExportPathData(svd, polygon1, "translucentShape", new string[] { "Translucent" });
            Model.SeriesVisualDataManager.ExportPathData(svd, polygon0, "fillShape", new string[] { "Fill" });
        }
    }
}
