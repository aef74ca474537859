/*
 * Each view is paired with one chart series model, keeps a typed reference to that model, and owns
 * the WPF shapes the series is drawn with. When the view is attached, it places its shapes on the
 * root canvas in a fixed stacking order. Unless the view is a thumbnail, it then asks the model to
 * render. The rasterize methods fill those shapes from lists of double-array buckets; range
 * columns use a pool of rectangles instead. Clear methods null out path geometry, and export
 * methods pass each shape to the model's visual data manager under a fixed name and role tags,
 * after the base class has exported its own shapes.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Point series view that adds no shapes of its own; it only starts a render when a template
    /// arrives, or when it is attached and is not a thumbnail.
    /// </summary>
    internal class PointSeriesView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="PointSeries" />.
        /// </summary>
        protected PointSeries PointModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PointSeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public PointSeriesView(
            PointSeries model)
            : base(model)
        {
            // Stored next to the base class's model so point-specific members can be reached
            // without a cast; both refer to the same instance passed to the constructor.
            this.PointModel = model;
        }
        /// <summary>
        /// Performs additional processing when a new control template is
        /// provided.
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            // The base handler runs first so the template is processed before rendering starts.
            base.OnTemplateProvided();

            // The render here runs even for thumbnail views, unlike the one in AttachUI.
            this.Model.RenderSeries(false);
        }
        /// <summary>
        /// Attaches the view to a visual tree and performs basic initialization.
        /// </summary>
        /// <param name="rootCanvas">
        /// The root container, where the view's UI is attached to.
        /// </param>
        public override void AttachUI(
            System.Windows.Controls.Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Thumbnail views are attached without rendering here, so their shapes stay as they
            // are until something else renders them.
            if (!this.IsThumbnailView)
            {
                this.Model.RenderSeries(false);
            }
        }
    }
    /// <summary>
    /// Base view for range series, where each bucket holds a lower and an upper value. These are
    /// drawn as a lower line, an upper line and a polygon that spans both.
    /// </summary>
    internal class RangeCategorySeriesView : CategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="RangeCategorySeries" />.
        /// </summary>
        protected RangeCategorySeries RangeModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="RangeCategorySeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public RangeCategorySeriesView(
            RangeCategorySeries model)
            : base(model)
        {
            // Same instance as the base model, kept typed for range-specific access.
            this.RangeModel = model;
        }
        /// <summary>
        /// Rasterizes a polygon, which represents the current data set.
        /// </summary>
        /// <param name="polyline0">
        /// Specifies a polyline to which <paramref name="polygon01" />
        /// contributes as an edge.
        /// </param>
        /// <param name="polygon01">
        /// Specifies a polygon the represents the current data set.
        /// </param>
        /// <param name="polyline1">
        /// Specifies a polyline to which <paramref name="polygon01" />
        /// contributes as an edge.
        /// </param>
        /// <param name="count">
        /// Specifies the number of buckets, constructed and that
        /// <paramref name="buckets" /> contains.
        /// </param>
        /// <param name="buckets">
        /// Specifies the data set as a vector of buckets.
        /// </param>
        /// <param name="useX0AsX1">
        /// Specifies whether to use X0 values as X1 values. Setting this
        /// parameter to <b>true</b>, makes the result graph shift to the left
        /// by one bucket.
        /// </param>
        internal void RasterizePolygon(
            System.Windows.Shapes.Polyline polyline0,
            System.Windows.Shapes.Polygon polygon01,
            System.Windows.Shapes.Polyline polyline1,
            int count,
            System.Collections.Generic.List<double[]> buckets,
            bool useX0AsX1)
        {
            // All three point lists are emptied first, so every call rebuilds the shapes from
            // scratch instead of adding to the points left by the previous render.
            polyline0.Points.Clear();
            polygon01.Points.Clear();
            polyline1.Points.Clear();

            // Two separate index lists are chosen: the flag true selects for the lower edge, false
            // for the upper one. Both use the model's ActualResolution, so the two edges can keep
            // a different number of buckets. Each entry is a position in buckets, not a point.
            System.Collections.Generic.IList<int> lowerSelectedIndices =
                FastFlattener.FastFlatten(count, buckets, true, useX0AsX1, this.Model.ActualResolution);
            System.Collections.Generic.IList<int> upperSelectedIndices =
                FastFlattener.FastFlatten(count, buckets, false, useX0AsX1, this.Model.ActualResolution);

            // The counts are read once, because the loops below only add to the shapes and never
            // change the index lists.
            int lowerSelectedCount = lowerSelectedIndices.Count;
            int upperSelectedCount = upperSelectedIndices.Count;

            System.Int32 i, k;
            System.Double[] bucket;
            System.Double x1, y1;

            // In the lower pass, X comes from bucket[0] and Y from bucket[1]. Each point goes to
            // both polyline0 and the polygon, so the polygon begins with the whole lower edge in
            // the order the flattener returned.
            for (k = 0; k < lowerSelectedCount; k++)
            {
                i = lowerSelectedIndices[k];
                bucket = buckets[i];

                x1 = bucket[0];
                y1 = bucket[1];

                polyline0.Points.Add(new System.Windows.Point(x1, y1));
                polygon01.Points.Add(new System.Windows.Point(x1, y1));
            }

            for (k = 0; k < upperSelectedCount; k++)
            {
                i = upperSelectedIndices[k];
                bucket = buckets[i];

                // The upper point's layout depends on useX0AsX1. With the flag on, the upper point
                // reuses the lower X (bucket[0]) and takes Y from bucket[2], and bucket[3] is
                // never read. With it off, bucket[2] and bucket[3] form the point. Example: {10,
                // 40, 12} with the flag on gives lower (10, 40) and upper (10, 12); {10, 40, 12,
                // 25} with it off gives lower (10, 40) and upper (12, 25).
                if (useX0AsX1)
                {
                    x1 = bucket[0];
                    y1 = bucket[2];
                }
                else
                {
                    x1 = bucket[2];
                    y1 = bucket[3];
                }

                // Upper points are placed after every lower point in reverse order, so the
                // polygon's outline runs along the lower edge and then back along the upper edge.
                // A WPF Polygon closes itself from the first upper point back to the first lower
                // point.
                polyline1.Points.Add(new System.Windows.Point(x1, y1));
                polygon01.Points.Insert(lowerSelectedCount, new System.Windows.Point(x1, y1));
            }

            // A shape left with no points is taken out of hit testing, so an empty line or polygon
            // never catches pointer input.
            polyline0.IsHitTestVisible = (0 < polyline0.Points.Count);
            polygon01.IsHitTestVisible = (0 < polygon01.Points.Count);
            polyline1.IsHitTestVisible = (0 < polyline1.Points.Count);
        }
        /// <summary>
        /// Range views use a range-specific bucket calculator, built around this view.
        /// </summary>
        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new RangeCategoryBucketCalculator(this);
        }
    }
    /// <summary>
    /// Draws range columns as pooled Rectangle shapes on the root canvas instead of path geometry.
    /// </summary>
    internal class RangeColumnSeriesView : RangeCategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="RangeColumnSeries" />.
        /// </summary>
        protected RangeColumnSeries RangeColumnModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="RangeColumnSeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public RangeColumnSeriesView(
            RangeColumnSeries model)
            : base(model)
        {
            this.RangeColumnModel = model;
            // The pool is wired to the four methods below. New rectangles carry a DataContext that
            // points at the series; activation puts them on the canvas; deactivation clears their
            // item and removes them; destruction clears their styling values.
            this.Columns = new Infragistics.Pool<System.Windows.Shapes.Rectangle>()
            {
                Create = this.ColumnCreate,
                Activate = this.ColumnActivate,
                Disactivate = this.ColumnDisactivate,
                Destroy = this.ColumnDestroy
            };
        }
        /// <summary>
        /// Performs additional processing when a new control template is
        /// provided.
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Same as in the point view: the render runs after template processing, regardless of
            // thumbnail state.
            this.Model.RenderSeries(false);
        }
        /// <summary>
        /// Creates a <see cref="System.Windows.Shapes.Rectangle" /> representation of a column.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="System.Windows.Shapes.Rectangle" /> representation of a column.
        /// </returns>
        internal System.Windows.Shapes.Rectangle ColumnCreate()
        {
            // Only Series is set on the new DataContext; its Item is left unset here and is
            // cleared again when the column is deactivated.
            return new System.Windows.Shapes.Rectangle()
            {
                DataContext = new DataContext()
                {
                    Series = this.Model
                }
            };
        }
        /// <summary>
        /// Invoked when a column has to be activated/populated.
        /// </summary>
        /// <param name="column">
        /// Specifies the column to be activated.
        /// </param>
        internal void ColumnActivate(
            System.Windows.Shapes.Rectangle column)
        {
            // Detach is called before adding, so a rectangle reused from the pool goes onto this
            // canvas without keeping its earlier parent. WPF refuses to add an element that
            // already has a parent.
            column.Detach();
            // Activated columns are added after every shape already on the canvas, so they are
            // drawn above them.
            this.RootCanvas.Children.Add(column);
        }
        /// <summary>
        /// Invoked when a column has to be disactivated.
        /// </summary>
        /// <param name="column">
        /// Specifies the column to be disactivated.
        /// </param>
        internal void ColumnDisactivate(
            System.Windows.Shapes.Rectangle column)
        {
            (column.DataContext as DataContext).Item = null;

            // Removal is only tried when the rectangle sits in a Panel; a rectangle with no parent
            // is left alone, after its item has been cleared.
            if (column.Parent is System.Windows.Controls.Panel)
                this.RootCanvas.Children.Remove(column);
        }
        /// <summary>
        /// Invoked when a column should be destroyed.
        /// </summary>
        /// <param name="column">
        /// Specifies the column, that should be destroyed.
        /// </param>
        internal void ColumnDestroy(
            System.Windows.Shapes.Rectangle column)
        {
            // Clears the locally set fill, stroke, stroke thickness and dash cap so a destroyed
            // rectangle keeps none of the styling it was given.
            column.ClearValue(System.Windows.Shapes.Shape.FillProperty);
            column.ClearValue(System.Windows.Shapes.Shape.StrokeProperty);
            column.ClearValue(System.Windows.Shapes.Shape.StrokeThicknessProperty);
            column.ClearValue(System.Windows.Shapes.Shape.StrokeDashCapProperty);
            column.ClearValue(System.Windows.Shapes.Rectangle.RadiusXProperty);
            // The corner radii are Rectangle-specific properties, so they are cleared through the
            // Rectangle class rather than Shape.
            column.ClearValue(System.Windows.Shapes.Rectangle.RadiusYProperty);
        }
        /// <summary>
        /// Positions a column.
        /// </summary>
        /// <param name="rectangle">
        /// Specifies the column to be positioned.
        /// </param>
        /// <param name="left">
        /// Specifies the new left.
        /// </param>
        /// <param name="top">
        /// Specifies the new top.
        /// </param>
        internal void PositionRectangle(
            System.Windows.Shapes.Rectangle rectangle,
            System.Double left,
            System.Double top)
        {
            // Position is set as a new TranslateTransform that replaces any earlier
            // RenderTransform, not through Canvas.Left and Canvas.Top. Example: left 40, top 12
            // shifts the rectangle 40 units right and 12 down. ExportViewShapes sorts columns by
            // this transform's X, so changing how columns are positioned also changes the export
            // order.
            rectangle.RenderTransform =
                new System.Windows.Media.TranslateTransform()
                {
                    X = left,
                    Y = top
                };
        }
        /// <summary>
        /// Returns the columns' pool.
        /// </summary>
        internal Pool<System.Windows.Shapes.Rectangle> Columns { get; set; }
        /// <summary>
        /// Invoked when exporting view shapes
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            // The base class's shapes are exported before any column.
            base.ExportViewShapes(svd);
            // We should export all the elements in the desired order. In our case
            // it should be low to high x-index.
            int index = 0;
            // ToList makes a separate list, so sorting it does not reorder the pool's own active
            // collection.
            var cList = this.Columns.Active.ToList();
            cList.Sort((System.Windows.Shapes.Rectangle c1, System.Windows.Shapes.Rectangle c2) =>
            {
                // Columns are ordered by their TranslateTransform X, smallest first.
                var t1 = c1.RenderTransform as System.Windows.Media.TranslateTransform;
                var t2 = c2.RenderTransform as System.Windows.Media.TranslateTransform;
                // If either column has no TranslateTransform, the pair counts as equal and its
                // relative order is not decided by position.
                if (null == t1 || null == t2)
                    return 0;
                if (t1.X < t2.X) return -1;
                if (t1.X > t2.X) return 1;
                return 0;
            });
            // Names follow the sorted position, not the pool position. Example: active columns at
            // X 30, 10 and 20 are exported as column0 (10), column1 (20) and column2 (30).
            foreach (System.Windows.Shapes.Rectangle col in cList)
            {
                // Every column is exported with the Main and Fill role tags.
                this.Model.SeriesVisualDataManager.ExportRectangleData(svd, col, "column" + index, new string[] { "Main", "Fill" });
                index++;
            }
        }
    }
    /// <summary>
    /// Base for spline views. It only adds a resolution derived from the device scale.
    /// </summary>
    internal class SplineSeriesBaseView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="SplineSeriesBase" />.
        /// </summary>
        protected SplineSeriesBase SplineBaseModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="SplineSeriesBaseView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public SplineSeriesBaseView(
            SplineSeriesBase model)
            : base(model)
        {
            this.SplineBaseModel = model;
        }

        /// <summary>
        /// The result depends only on the current device matrix, so it can change when the model
        /// moves to a display with different scaling.
        /// </summary>
        public double ResolveSplineSeriesResolution()
        {
            // M11, the X scale entry of the device matrix, is used as the scaling factor.
            double scalingFactor = Infragistics.Windows.Utilities.GetDeviceMatrix(true, this.Model).M11;

            // The value is one over twice the scale, with a floor of 0.3. Example: scale 1.0 gives
            // 0.5, scale 1.5 gives about 0.333, and scale 2.0 gives 0.25, which is raised to 0.3.
            return Math.Max(1.0 / (scalingFactor * 2.0), 0.3);
        }
    }

    /// <summary>
    /// Spline view that draws a lower line, an upper line and a fill between them as Path shapes,
    /// whose geometry comes from the model's LineRasterizer.
    /// </summary>
    internal class SplineSeriesView : SplineSeriesBaseView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="SplineSeries" />.
        /// </summary>
        protected SplineSeries SplineModel { get; set; }
        /// <summary>
        /// Holds the lower spline's <see cref="System.Windows.Shapes.Path" /> representation.
        /// </summary>
        private System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the difference' graph
        /// <see cref="System.Windows.Shapes.Path" /> representation.
        /// </summary>
        private System.Windows.Shapes.Path polygon01 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the upper spline's <see cref="System.Windows.Shapes.Path" /> representation.
        /// </summary>
        private System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Initializes a new instance of the <see cref="SplineSeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model that instantiates this instance.
        /// </param>
        public SplineSeriesView(
            SplineSeries model)
            : base(model)
        {
            // Same instance as the base model, kept typed so LineRasterizer can be reached without
            // a cast.
            this.SplineModel = model;
        }

        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// lower spline.
        /// </summary>
        public System.Windows.Shapes.Path Line0
        {
            get
            {
                // The properties return the same Path objects that stay on the canvas, so changes
                // made through them affect the visible shapes.
                return this.polyline0;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// upper spline.
        /// </summary>
        public System.Windows.Shapes.Path Line1
        {
            get
            {
                return this.polyline1;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// gray difference.
        /// </summary>
        public System.Windows.Shapes.Path FillArea
        {
            get
            {
                return this.polygon01;
            }
        }
        /// <summary>
        /// Attaches the view to a visual tree and performs basic initialization.
        /// </summary>
        /// <param name="rootCanvas">
        /// The root container, where the view's UI is attached to.
        /// </param>
        public override void AttachUI(
            System.Windows.Controls.Canvas rootCanvas)
        {
            // The base attach runs before this view's own shapes are placed.
            base.AttachUI(rootCanvas);

            // All three paths are detached first, so attaching again, even to a different canvas,
            // re-adds them instead of failing on an existing parent.
            this.polygon01.Detach();
            this.polyline0.Detach();
            this.polyline1.Detach();

            // Child order sets the stacking: the fill is added first, so both lines are drawn over
            // it.
            rootCanvas.Children.Add(this.polygon01);
            // Only the fill gets reduced opacity; the lines stay fully opaque.
            this.polygon01.Opacity = 0.75;

            // The fill is flagged as the translucent portion of the series for the visual
            // information manager.
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon01, true);

            rootCanvas.Children.Add(this.polyline0);
            rootCanvas.Children.Add(this.polyline1);

            // The render comes after all shapes are on the canvas, so its output has somewhere to
            // appear.
            if (!this.IsThumbnailView)
            {
                this.Model.RenderSeries(false);
            }
        }

        /// <summary>
        /// Clears the spline lines.
        /// </summary>        
        internal void ClearSplineLines()
        {
            // Setting Data to null empties the geometry but leaves the shapes on the canvas, ready
            // for the next rasterize.
            this.polygon01.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }

        /// <summary>
        /// Rasterizes the given input into polylines.
        /// </summary>	
        /// <param name="count">The count.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="useX0AsX1">if set to <c>true</c> [use X0 as X1].</param>
        internal void RasterizeSpline(
            int count,
            System.Collections.Generic.List<double[]> buckets,
            bool useX0AsX1,
            UnknownValuePlotting unknownValuePlotting,
            Clipper clipper,
            int bucketSize,
            double resolution
            )
        {
            // The sorting-axis flag is refreshed on every call from the current X axis type, so
            // the shared rasterizer never uses a value left over from an earlier axis.
            this.SplineModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;

            // The rasterizer is given this view's own paths, so its output lands directly in the
            // shapes that are already on the canvas; every other argument is passed through
            // unchanged.
            this.SplineModel.LineRasterizer.RasterizePolylinePaths(this.polyline0, this.polygon01, this.polyline1, 
                count, buckets, useX0AsX1, unknownValuePlotting, clipper, bucketSize, resolution);
        }
        /// <summary>
		/// Invoked when exporting view shapes
		/// </summary>
		protected internal override void ExportViewShapes(object svd)
        {
            // The export order is base shapes, then the lower line, the upper line and the fill.
            // Here the lower line carries the Main tag, which the step area view gives to the
            // upper line instead.
            base.ExportViewShapes(svd);
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", new string[] { "Lower", "Main" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", new string[] { "Upper" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon01, "translucentShape", new string[] { "Translucent" });
        }
    }
    /// <summary>
    /// Step area view with two filled polygons and two outline polylines, all as Path shapes filled
    /// by the model's LineRasterizer.
    /// </summary>
    internal class StepAreaSeriesView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="StepAreaSeries" />.
        /// </summary>
        protected StepAreaSeries StepAreaModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="StepAreaSeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public StepAreaSeriesView(
            StepAreaSeries model)
            : base(model)
        {
            // Same instance as the base model, kept typed for access to the step area rasterizer.
            this.StepAreaModel = model;
        }
        /// <summary>
        /// Holds the lower polygon's
        /// <see cref="System.Windows.Shapes.Path" /> reference.
        /// </summary>
        private System.Windows.Shapes.Path polygon0 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the lower polyline's
        /// <see cref="System.Windows.Shapes.Path" /> reference.
        /// </summary>
        private System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the upper polygon's
        /// <see cref="System.Windows.Shapes.Path" /> reference.
        /// </summary>
        private System.Windows.Shapes.Path polygon1 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the upper polyline's
        /// <see cref="System.Windows.Shapes.Path" /> reference.
        /// </summary>
        private System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation of the
        /// lower polygon.
        /// </summary>
        public System.Windows.Shapes.Path Polygon0
        {
            get
            {
                return this.polygon0;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation of the
        /// lower polyline.
        /// </summary>
        public System.Windows.Shapes.Path Polyline0
        {
            get
            {
                return this.polyline0;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation of the
        /// upper polygon.
        /// </summary>
        public System.Windows.Shapes.Path Polygon1
        {
            get
            {
                return this.polygon1;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation of the
        /// upper polyline.
        /// </summary>
        public System.Windows.Shapes.Path Polyline1
        {
            get
            {
                return this.polyline1;
            }
        }
        /// <summary>
        /// Attaches the view to a visual tree and performs basic initialization.
        /// </summary>
        /// <param name="rootCanvas">
        /// The root container, where the view's UI is attached to.
        /// </param>
        public override void AttachUI(
            System.Windows.Controls.Canvas rootCanvas)
        {
            // The base attach runs first; the four paths are then detached so reattaching them
            // does not fail on an existing parent.
            base.AttachUI(rootCanvas);

            this.polygon0.Detach();
            this.polygon1.Detach();
            this.polyline0.Detach();
            this.polyline1.Detach();

            // Stacking order is polygon0, polygon1, polyline0, polyline1, so both outlines are
            // drawn over both fills. Unlike the spline view, no opacity is set here.
            rootCanvas.Children.Add(this.polygon0);
            rootCanvas.Children.Add(this.polygon1);
            // Only polygon1 is marked as the translucent portion.
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon1, true);
            rootCanvas.Children.Add(this.polyline0);
            // Both polylines are marked as outline visuals.
            VisualInformationManager.SetIsOutlineVisual(polyline0, true);
            rootCanvas.Children.Add(this.polyline1);
            VisualInformationManager.SetIsOutlineVisual(polyline1, true);

            // Thumbnail views are attached without rendering.
            if (!this.IsThumbnailView)
            {
                this.Model.RenderSeries(false);
            }
        }
        /// <summary>
		/// Clears the step area.
		/// </summary>
		internal void ClearStepArea()
        {
            // All four geometries are nulled while the shapes stay on the canvas.
            this.polygon0.Data = null;
            this.polygon1.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }

        /// <summary>
        /// Rasterizes the given input into polygons and polylines.
        /// </summary>
        /// <param name="count">The count.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="useX0AsX1">if set to <c>true</c> [use X0 as X1].</param>
        public void RasterizeStepArea(
            int count,
            System.Collections.Generic.List<System.Double[]> buckets,
            bool useX0AsX1, 
            int bucketSize,
            double resolution,
            Action<System.Windows.Media.PointCollection, System.Windows.Media.PointCollection,
                    System.Windows.Media.PointCollection, System.Windows.Media.PointCollection, bool> terminatePolygon,
            UnknownValuePlotting unknownValuePlotting)
        {
            // Shorter overload that forwards every argument and passes null as the clipper.
            RasterizeStepArea(count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, null);
        }

        public void RasterizeStepArea(
            int count,
            System.Collections.Generic.List<System.Double[]> buckets,
            bool useX0AsX1,
            int bucketSize,
            double resolution,
            Action<System.Windows.Media.PointCollection, System.Windows.Media.PointCollection,
                    System.Windows.Media.PointCollection, System.Windows.Media.PointCollection, bool> terminatePolygon,
            UnknownValuePlotting unknownValuePlotting,
            Clipper clipper)
        {
            // The sorting-axis flag is refreshed from the current X axis before every rasterize.
            this.StepAreaModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;

            // The four paths are passed as polygon0, polyline0, polygon1, polyline1. The
            // terminatePolygon callback, which takes four point collections and a flag, is handed
            // to the rasterizer as given.
            this.StepAreaModel.LineRasterizer.RasterizePolygonPaths(
                this.polygon0, this.polyline0, this.polygon1, this.polyline1,
                count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, clipper);
        }

        /// <summary>
        /// Invoked when exporting view shapes
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            // The export order is base shapes, lower outline, upper outline, translucent polygon1,
            // then polygon0 as the fill. Here the Main tag goes to the upper outline.
            base.ExportViewShapes(svd);
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", new string[] { "Lower" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", new string[] { "Upper", "Main" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", new string[] { "Translucent" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", new string[] { "Fill" });
        }
    }
    /// <summary>
    /// Step line view with the same three-shape layout as the spline view, but without reduced
    /// opacity on the fill.
    /// </summary>
    internal class StepLineSeriesView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Returns the associated model, cast as a <see cref="StepLineSeries" />.
        /// </summary>
        protected StepLineSeries StepModel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="StepLineSeriesView" /> class.
        /// </summary>
        /// <param name="model">
        /// Specifies the associated model, that instantiates this instance.
        /// </param>
        public StepLineSeriesView(
            StepLineSeries model)
            : base(model)
        {
            // Same instance as the base model, kept typed for access to LineRasterizer.
            this.StepModel = model;
        }
        /// <summary>
        /// Holds the lower polyline's <see cref="System.Windows.Shapes.Path" />
        /// representation.
        /// </summary>
        private System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the difference' graph
        /// <see cref="System.Windows.Shapes.Path" /> representation.
        /// </summary>
        private System.Windows.Shapes.Path polygon01 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Holds the upper polyline's <see cref="System.Windows.Shapes.Path" /> representation.
        /// </summary>
        private System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// lower polyline.
        /// </summary>
        public System.Windows.Shapes.Path Line0
        {
            get
            {
                return this.polyline0;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// upper polyline.
        /// </summary>
        public System.Windows.Shapes.Path Line1
        {
            get
            {
                return this.polyline1;
            }
        }
        /// <summary>
        /// Returns the <see cref="System.Windows.Shapes.Path" /> representation for
        /// gray difference.
        /// </summary>
        public System.Windows.Shapes.Path FillArea
        {
            get
            {
                return this.polygon01;
            }
        }
        /// <summary>
        /// Attaches the view to a visual tree and performs basic initialization.
        /// </summary>
        /// <param name="rootCanvas">
        /// The root container, where the view's UI is attached to.
        /// </param>
        public override void AttachUI(
            System.Windows.Controls.Canvas rootCanvas)
        {
            // The base attach runs first; the three paths are then detached so they can be added
            // again without an existing parent.
            base.AttachUI(rootCanvas);

            this.polygon01.Detach();
            this.polyline0.Detach();
            this.polyline1.Detach();

            // The fill is added before the lines so both lines are drawn on top of it; it keeps
            // full opacity.
            rootCanvas.Children.Add(this.polygon01);
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon01, true);

            rootCanvas.Children.Add(this.polyline0);
            rootCanvas.Children.Add(this.polyline1);

            // The render runs only for non-thumbnail views, after all shapes are on the canvas.
            if (!this.IsThumbnailView)
            {
                this.Model.RenderSeries(false);
            }
        }
        /// <summary>
		/// Clears the step line.
		/// </summary>
		internal void ClearStepLine()
        {
            // Nulling Data clears the drawn step line but keeps the shapes attached for the next
            // rasterize.
            this.polygon01.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }
        /// <summary>
        /// Rasterizes the step line.
        /// </summary>
        /// <param name="count">The count.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="useX0AsX1">if set to <c>true</c> [use X0 as X1].</param>
        internal void RasterizeStepLine(
            int count,
            System.Collections.Generic.List<System.Double[]> buckets,
            bool useX0AsX1
            , UnknownValuePlotting unknownValuePlotting,
            Clipper clipper,
            int bucketSize,
            double resolution)
        {
            // The sorting-axis flag is refreshed from the current X axis before each rasterize.
            this.StepModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;

            // The same polyline-path rasterization as the spline view, filling this view's own
            // three paths in place.
            this.StepModel.LineRasterizer.RasterizePolylinePaths(
                this.polyline0, this.polygon01, this.polyline1, count, 
                buckets, useX0AsX1, unknownValuePlotting, clipper, bucketSize, resolution);
        }
        /// <summary>
        /// Invoked when exporting view shapes
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            // The export order and tags match the spline view: the lower line is Main, then the
            // upper line, then the translucent fill.
            base.ExportViewShapes(svd);
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", new string[] { "Lower", "Main" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", new string[] { "Upper" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon01, "translucentShape", new string[] { "Translucent" });
        }
    }
}
