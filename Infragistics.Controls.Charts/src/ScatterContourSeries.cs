/*
 * Draws contour lines over scattered points that have already been triangulated, adding a segment
 * wherever a contour level passes between a triangle's corner values. PropertyUpdatedOverride
 * reacts to property changes: it re-registers the value column, moves brush scale registrations
 * and calls RenderSeries. Rendering for both the main view and alternate views ends in
 * RenderWithView. That method scales X and Y, takes levels from ValueResolver, feeds segments into
 * one ContourBuilder per level, clips the joined polylines and passes them with the levels to
 * ScatterContourSeriesView. ValidateSeries blocks rendering until the resolver, X, Y and triangle
 * columns exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="ScatterContourSeries"/> which comprised of triangles that are shaded by interpolated a third value.
    /// </summary>
    public class ScatterContourSeries : ScatterTriangulationSeries
    {
        #region Constructor

        /// <summary>
        /// Constructs an instance of <see cref="ScatterContourSeries"/>.
        /// </summary>
        public ScatterContourSeries()
            : base()
        {
            // Every new series starts with the linear resolver, so levels are evenly spaced
            // between the value column's minimum and maximum until ValueResolver is replaced.
            DefaultStyleKey = typeof(ScatterContourSeries);
            ValueResolver = new LinearContourValueResolver();
        }

        #endregion

        #region Series Plotting Methods

        /// <summary>
        /// Create a copy of this series type  
        /// </summary>
        /// <returns></returns>
        protected override Series CreateCloneInstance()
        {
            // The clone starts from defaults, including a fresh linear resolver set by the
            // constructor.
            return new ScatterContourSeries();
        }
        
        /// <summary>
        /// Gets a value indicating whether the current series is a line contour series.
        /// </summary>
        /// <value>
        /// True
        /// </value>
        public override bool IsLineContour
        {
            get
            {
                return true;
            }
        }

        internal override string DefaultTooltipTemplateName
        {
            get { return _defaultTooltipTemplateName; }
        }
        private string _defaultTooltipTemplateName = "ScatterContourSeriesTooltipTemplate";

        internal override DataContext GetTooltipContext(object item)
        {
            return item != null
                ? new DataContext { Series = this, Item = item }
                : new DataContext { Series = this, Item = item };
        }

        #endregion

        #region MemberPath and Columns

        /// <summary>
        /// Also used as the member name in GetItemValue lookups and in data legend queries.
        /// </summary>
        private const string ValueMemberPathPropertyName = "ValueMemberPath";

        /// <summary>
        /// Identifies the <see cref="ValueMemberPath"/> dependency property.
        /// </summary> 
        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register(ValueMemberPathPropertyName, typeof(string), typeof(ScatterContourSeries), new PropertyMetadata(null, (sender, e) =>
            {
                ((ScatterContourSeries)sender).RaisePropertyChanged(ValueMemberPathPropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the ValueMemberPath.
        /// </summary>
        public string ValueMemberPath
        {
            get
            {
                return (string)GetValue(ValueMemberPathProperty);
            }
            set
            {
                SetValue(ValueMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Column registered from ValueMemberPath against the current FastItemsSource;
        /// RenderWithView reads it by the same vertex indices it uses for X and Y.
        /// </summary>
        private IFastItemColumn<Double> _ValueColumn;
        private const string ValueColumnPropertyName = "ValueColumn";

        /// <summary>
        /// Private property implementation of the ValueColumn
        /// </summary>
        protected internal IFastItemColumn<Double> ValueColumn
        {
            get
            {
                return _ValueColumn;
            }
            private set
            {
                // Raises the change only when the reference differs, so assigning the current
                // column again raises nothing.
                if (ValueColumn != value)
                {
                    object oldValue = ValueColumn;
                    _ValueColumn = value;
                    RaisePropertyChanged(ValueColumnPropertyName, oldValue, ValueColumn);
                }
            }
        }

        /// <summary>
        /// Indicates the Value MemberPath to be used to generate labels for the data legend.
        /// </summary>
        [WidgetDefaultString("null")]
        public string ValueMemberAsLegendLabel
        {
            get { return (string)GetValue(ValueMemberAsLegendLabelProperty); }
            set { SetValue(ValueMemberAsLegendLabelProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ValueMemberAsLegendLabel"/> dependency property.
        /// </summary>

        public static readonly DependencyProperty ValueMemberAsLegendLabelProperty = DependencyProperty.Register(
            "ValueMemberAsLegendLabel", typeof(string), typeof(ScatterContourSeries), new PropertyMetadata(null, (o, e) =>
            {
                ((ScatterContourSeries)o).RaisePropertyChanged("ValueMemberAsLegendLabel", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Matched in PropertyUpdatedOverride, where a change to either legend string notifies the
        /// data legend.
        /// </summary>
        internal const string ValueMemberAsLegendLabelPropertyName = "ValueMemberAsLegendLabel";

        /// <summary>
        /// Indicates the Units MemberPath to be used in generate labels for the data legends.
        /// </summary>
        [WidgetDefaultString("null")]
        public string ValueMemberAsLegendUnit
        {
            get { return (string)GetValue(ValueMemberAsLegendUnitProperty); }
            set { SetValue(ValueMemberAsLegendUnitProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ValueMemberAsLegendUnit"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueMemberAsLegendUnitProperty = DependencyProperty.Register(
            "ValueMemberAsLegendUnit", typeof(string), typeof(ScatterContourSeries), new PropertyMetadata(null, (o, e) =>
            {
                ((ScatterContourSeries)o).RaisePropertyChanged("ValueMemberAsLegendUnit", e.OldValue, e.NewValue);
            }));

        internal const string ValueMemberAsLegendUnitPropertyName = "ValueMemberAsLegendUnit";

        #endregion

        #region DataLegend

        /// <summary>
        /// Gets the set of values (indexed by X and Y) to show on the DataLegend.
        /// </summary>
        /// <param name="worldPositionX">Coordinate.</param>
        /// <param name="worldPositionY">Coordinate.</param>
        /// <returns>Key-Value DataLegendSeriesContext.</returns>
        [SuppressWidgetMember]
        public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
        {
            // Looks up the item under the world position and describes its X, Y and value. With no
            // item, all three values are NaN, but labels and paths are still filled.
            Point worldPoint = new Point(worldPositionX, worldPositionY);

            object item = GetItem(worldPoint);

            double xValue = item == null ? double.NaN : GetItemValueAsDouble(item, "XMemberPath");
            double yValue = item == null ? double.NaN : GetItemValueAsDouble(item, "YMemberPath");
            double valueValue = item == null ? double.NaN : GetItemValueAsDouble(item, ValueMemberPathPropertyName);

            DataLegendSeriesValueInfo xValueInfo = new DataLegendSeriesValueInfo();
            xValueInfo.ValueType = DataLegendSeriesValueType.CategoryXValue;
            xValueInfo.Value = xValue;
            xValueInfo.MemberLabel = "X";
            // Each slot falls back to a fixed path and symbol when its property is null; units
            // fall back to an empty string.
            xValueInfo.MemberPath = XMemberPath ?? "X";
            xValueInfo.MemberSymbol = XMemberAsLegendLabel ?? "X:";
            xValueInfo.MemberUnit = XMemberAsLegendUnit ?? "";

            DataLegendSeriesValueInfo yValueInfo = new DataLegendSeriesValueInfo();
            yValueInfo.ValueType = DataLegendSeriesValueType.CategoryYValue;
            yValueInfo.Value = yValue;
            yValueInfo.MemberLabel = "Y";
            yValueInfo.MemberPath = YMemberPath ?? "Y";
            yValueInfo.MemberSymbol = YMemberAsLegendLabel ?? "Y:";
            yValueInfo.MemberUnit = YMemberAsLegendUnit ?? "";

            // The contour value is reported in the BubbleRadius slot, with the label Value and the
            // symbol V: unless overridden.
            DataLegendSeriesValueInfo radiusValueInfo = new DataLegendSeriesValueInfo();
            radiusValueInfo.ValueType = DataLegendSeriesValueType.BubbleRadius;
            radiusValueInfo.Value = valueValue;
            radiusValueInfo.MemberLabel = "Value";
            radiusValueInfo.MemberPath = ValueMemberPath ?? "Value";
            radiusValueInfo.MemberSymbol = ValueMemberAsLegendLabel ?? "V:";
            radiusValueInfo.MemberUnit = ValueMemberAsLegendUnit ?? "";

            DataLegendSeriesContext context = new DataLegendSeriesContext();
            context.InternalSeriesDetails = new List<DataLegendSeriesValueInfo>() { xValueInfo, yValueInfo, radiusValueInfo };
            context.SeriesFamily = GetDataLegendSeriesFamily();

            return context;
        }

        #endregion

        #region Style

        /// <summary>
        /// Gets the view instance responsible for rendering this series.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        private ScatterContourSeriesView ContourLineView { get; set; }

        /// <summary>
        /// Creates the SeriesView for this series.
        /// </summary>
        /// <returns></returns>
        protected override SeriesView CreateView()
        {
            // Keeps a typed reference to the view it hands back to the base class.
            ContourLineView = new ScatterContourSeriesView(this);
            return ContourLineView;
        }

        #endregion

        #region Plotting

        /// <summary>
        /// Applies changes to any properties of the series.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="propertyName">Name of the property that has changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base class handles its own properties first; the cases below only add
            // contour-specific work.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case ValueMemberAsLegendLabelPropertyName:
                case ValueMemberAsLegendUnitPropertyName:
                    NotifyDataLegendAboutSeriesChanges();
                    break;

                // The old source must drop the value column before the new source registers it
                // again.
                case FastItemsSourcePropertyName:
                    {
                        IFastItemsSource oldFastItemsSource = oldValue as IFastItemsSource;
                        if (oldFastItemsSource != null)
                        {
                            oldFastItemsSource.DeregisterColumn(ValueColumn);
                            ValueColumn = null;
                        }

                        if (newValue is IFastItemsSource)
                        {
                            ValueColumn = RegisterDoubleColumn(ValueMemberPath);
                        }

                        // oldValue is null on the first assignment, so the initial load never
                        // animates. Later swaps animate only when ShouldAnimateOnDataSourceSwap is
                        // set.
                        RenderSeries(oldValue != null && ShouldAnimateOnDataSourceSwap);
                    }
                    break;
                case ValueMemberPathPropertyName:
                    {
                        // Without a source there is nothing to register against; the
                        // FastItemsSource case registers the column once a source arrives.
                        if ((object)FastItemsSource != null)
                        {
                            FastItemsSource.DeregisterColumn(ValueColumn);
                            ValueColumn = RegisterDoubleColumn(ValueMemberPath);
                        }
                        // The redraw runs even without a source, and then the thumbnail is
                        // refreshed.
                        RenderSeries(false);
                        NotifyThumbnailAppearanceChanged();
                    }
                    break;
                // A resolver swap changes the levels, so both the series and its thumbnail are
                // redrawn.
                case ValueResolverPropertyName:
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;
                case FillScalePropertyName:
                    {
                        // Moves this series' registration from the old scale to the new one, then
                        // rebuilds ActualFillScale before redrawing.
                        BrushScale oldBrushScale = oldValue as BrushScale;

                        if (oldBrushScale != null)
                        {
                            oldBrushScale.UnregisterSeries(this);
                        }

                        BrushScale brushScale = newValue as BrushScale;
                        if (brushScale != null)
                        {
                            brushScale.RegisterSeries(this);
                        }

                        UpdateActualFillScale();

                        RenderSeries(false);
                        NotifyThumbnailAppearanceChanged();
                    }
                    break;
                // ActualFillScale depends on ActualBrush whenever FillScale supplies no brushes,
                // so it is rebuilt here.
                case ActualBrushPropertyName:
                    UpdateActualFillScale();
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the stored data associated with the series rendering.
        /// </summary>
        /// <param name="wipeClean">When true, the series is completely cleared of its rendering data.</param>
        /// <param name="view">The view associated with the specified rendering data.</param>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            base.ClearRendering(wipeClean, view);

            // Only a full wipe clears the contour visuals. The view is cast, so it must be a
            // ScatterContourSeriesView.
            if (wipeClean)
            {
                ScatterContourSeriesView lView = (ScatterContourSeriesView)view;
                lView.ClearContours(wipeClean);
            }
        }

        /// <summary>
        /// Plots the current contents of the relevant series.
        /// </summary>
        /// <param name="animate">When true, animations are played.</param>
        protected internal override void RenderSeriesOverride(bool animate)
        {
            base.RenderSeriesOverride(animate);
            // Renders into the series' own view after the base class finishes.
            RenderWithView(View);
        }

        /// <summary>
        /// Plots the series data to an alternate view.
        /// </summary>
        /// <param name="viewportRect">A structure that specifies the viewport (in field coordinates) to use in relation to the XAxis and YAxis.</param>
        /// <param name="windowRect">A structure that specifies the actual rectangle which describes the visible portion of the plot area.</param>
        /// <param name="surface">The surface on which to render the alternate view.</param>
        /// <param name="viewIdentifier">A Key or name of the relevant view in the collection.</param>
        /// <param name="effectiveScalingRatio"> trend lines need to know the actual difference when scrolling between text sizes and line thickness sizes</param>
        public override void RenderAlternateView(Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
        {
            base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);


            // The alternate view is looked up by key, and its surface is prepared before
            // validation, so an invalid series still leaves that view cleared.
            SeriesView view = SeriesInteractionManager.AlternateViews[viewIdentifier];
            view.PrepAltSurface(surface);
            // Validation runs after PrepAltSurface; RenderWithView repeats it against the same
            // view.
            if (ClearAndAbortIfInvalid(view))
            {
                return;
            }

            RenderWithView(view);
        }

        /// <summary>
        /// Plots this instance.
        /// </summary>
        protected virtual void RenderWithView(SeriesView view)
{
            // Works in three passes. Triangles are cut against every contour level into segments,
            // the segments are chained per level, and each chain is clipped and handed to the
            // view.
            if (ClearAndAbortIfInvalid(view))
            {
                return;
            }

            Rect windowRect, viewportRect;
            ScatterContourSeriesView contourView = (ScatterContourSeriesView)view;
            view.GetViewInfo(out viewportRect, out windowRect);

            // Each axis gets its own scaler parameters because each carries its own inversion;
            // both use the same effective viewport.
            ScalerParams sp0 = new ScalerParams(windowRect, viewportRect, this.XAxis.IsInverted);
            sp0.EffectiveViewportRect = GetEffectiveViewport(view);
            ScalerParams sp1 = new ScalerParams(windowRect, viewportRect, this.YAxis.IsInverted);
            sp1.EffectiveViewportRect = GetEffectiveViewport(view);

            // we never use these as columns, so we can just grab the list and use it from here
            NumericXAxis xAxis = base.XAxis;
            NumericYAxis yAxis = base.YAxis;
            // The three vertex columns are parallel: entry i of each names one corner of triangle
            // i, as an index into X, Y and the value column.
            IList<int> vertexColumn1 = TriangleVertexColumn1;
            IList<int> vertexColumn2 = TriangleVertexColumn2;
            IList<int> vertexColumn3 = TriangleVertexColumn3;

            // The triangle count comes from the first vertex column only.
            int c = vertexColumn1.Count;
            // X and Y are copied into arrays that GetScaledValueList then works on. Afterwards
            // they are read as viewport coordinates, while valueColumn keeps the raw values.
            double[] xValues = new double[XColumn.Count];
            double[] yValues = new double[YColumn.Count];
            XColumn.CopyTo(xValues, 0);
            YColumn.CopyTo(yValues, 0);

            IList<double> valueColumn = ValueColumn;
            // Levels are materialised once. With the linear resolver, ValueCount 3 and values from
            // 0 to 100 give 25, 50 and 75, and each level gets its own builder below.
            double[] values = new List<double>(ValueResolver.GetContourValues(ValueColumn)).ToArray();
            // Scaling touches only the X and Y copies, never the values that are compared against
            // the levels.
            xAxis.GetScaledValueList(xValues, 0, xValues.Length, sp0);
            yAxis.GetScaledValueList(yValues, 0, yValues.Length, sp1);

            // One builder per level keeps the point indices and chains of different levels apart,
            // since the same edge crosses each level at a different spot.
            int ci = values.Length;
            ContourBuilder[] builders = new ContourBuilder[ci];
            for (int i = 0; i < ci; i++)
            {
                builders[i] = new ContourBuilder();
            }

            // Viewport edges, used to cull triangles that lie wholly outside it.
            double t = viewportRect.Top;
            double l = viewportRect.Left;
            double r = viewportRect.Right;
            double b = viewportRect.Bottom;

            int xc = xValues.Length;
            for (int i = 0; i < c; i++)
            {
                int ij = vertexColumn1[i];
                int jk = vertexColumn2[i];
                int ki = vertexColumn3[i];

                // A negative or too-large index drops the whole triangle rather than just one
                // edge.
                if (ij >= xc ||
                    jk >= xc ||
                    ki >= xc ||
                    ij < 0 ||
                    jk < 0 ||
                    ki < 0)
                {
                    continue;
                }

                // Corner coordinates come from the scaled arrays, so they are already in viewport
                // units.
                double xi = xValues[ij];
                double yi = yValues[ij];
                Point p1 = new Point(xi, yi);

                double xj = xValues[jk];
                double yj = yValues[jk];
                Point p2 = new Point(xj, yj);

                double xk = xValues[ki];
                double yk = yValues[ki];
                Point p3 = new Point(xk, yk);

                // Bounding box of the triangle in viewport coordinates.
                double minY = p2.Y < p3.Y ? p2.Y : p3.Y;
                minY = p1.Y < minY ? p1.Y : minY;
                double maxY = p2.Y > p3.Y ? p2.Y : p3.Y;
                maxY = p1.Y > maxY ? p1.Y : maxY;
                double minX = p2.X < p3.X ? p2.X : p3.X;
                minX = p1.X < minX ? p1.X : minX;
                double maxX = p2.X > p3.X ? p2.X : p3.X;
                maxX = p1.X > maxX ? p1.X : maxX;

                // The comparisons are strict, so a triangle that only touches the viewport edge is
                // dropped, as well as one fully outside.
                if (!(minY < b &&
                    maxY > t &&
                    minX < r &&
                    maxX > l))
                {
                    continue;
                }

                // Values are read unscaled from the value column at the same indices.
                double zi = valueColumn[ij];
                double zj = valueColumn[jk];
                double zk = valueColumn[ki];

                // A NaN at any corner drops the triangle for every level, leaving a gap in the
                // lines.
                if (double.IsNaN(zi) || double.IsNaN(zj) || double.IsNaN(zk))
                {
                    continue;
                }

                // Each level adds at most one segment per triangle.
                for (int vi = 0; vi < ci; vi++)
                {
                    double v = values[vi];

                    ContourBuilder builder = builders[vi];

                    // Each bit marks a corner strictly below the level: i is 1, j is 2 and k is 4.
                    // With zi=1, zj=5, zk=7 and v=4, the code is 1, so the level crosses edges i-j
                    // and k-i; on i-j, t=(4-1)/(5-1)=0.75. A corner exactly at the level counts as
                    // above.
                    switch ((zi < v ? 1 : 0) | (zj < v ? 2 : 0) | (zk < v ? 4 : 0))
                    {
                        case 0:
                        case 7:
                            // Codes 0 and 7 put all corners on one side, so the loop moves on to
                            // the next level without adding a segment.
                            continue;

                        case 1:
                            // Complementary codes (1 and 6, 2 and 5, 4 and 3) use the same two
                            // edges in opposite order. Relative to the vertex order, the
                            // below-level side therefore stays on the same side of every segment,
                            // which lets AddSegment chain neighbouring segments head-to-tail.
                            builder.AddSegment(
                                builder.Point(ij, xi, yi, zi, jk, xj, yj, zj, v),
                                builder.Point(ki, xk, yk, zk, ij, xi, yi, zi, v));
                            break;

                        case 2:
                            builder.AddSegment(
                                builder.Point(jk, xj, yj, zj, ki, xk, yk, zk, v),
                                builder.Point(ij, xi, yi, zi, jk, xj, yj, zj, v));
                            break;

                        case 3:
                            builder.AddSegment(
                                builder.Point(jk, xj, yj, zj, ki, xk, yk, zk, v),
                                builder.Point(ki, xk, yk, zk, ij, xi, yi, zi, v));
                            break;

                        case 4:
                            builder.AddSegment(
                                builder.Point(ki, xk, yk, zk, ij, xi, yi, zi, v),
                                builder.Point(jk, xj, yj, zj, ki, xk, yk, zk, v));
                            break;

                        case 5:
                            builder.AddSegment(
                                builder.Point(ij, xi, yi, zi, jk, xj, yj, zj, v),
                                builder.Point(jk, xj, yj, zj, ki, xk, yk, zk, v));
                            break;

                        case 6:
                            builder.AddSegment(
                                builder.Point(ki, xk, yk, zk, ij, xi, yi, zi, v),
                                builder.Point(ij, xi, yi, zi, jk, xj, yj, zj, v));
                            break;
                    }
                }
            }

            // One clipper, bounded by the viewport grown with RectUtil.Inflate, is reused for
            // every polyline of every level by retargeting it.
            Clipper clipper = new Clipper(RectUtil.Inflate(viewportRect, 2), false);

            List<List<List<Point>>> polylinesList = new List<List<List<Point>>>();
            for (int i = 0; i < ci; i++)
            {
                ContourBuilder builder = builders[i];
                // Each builder yields its chains as index lists into its own X and Y.
                List<List<Point>> polylines = new List<List<Point>>();

                List<List<int>> pls = builder.GetPolylines();
                for (int j = 0; j < pls.Count; j++)
                {
                    List<int> points = pls[j];

                    List<Point> pts = new List<Point>();
                    // Clipped points collect in pts while Target points at it; Target is cleared
                    // before pts is stored.
                    clipper.Target = pts;

                    foreach (int q in points)
                    {
                        // Builder points are stored as floats and become Points here. A closed
                        // chain repeats its first index at the end.
                        clipper.Add(new Point(builder.X[q], builder.Y[q]));
                    }

                    clipper.Target = null;
                    // Every chain yields one entry, even when clipping leaves pts empty.
                    polylines.Add(pts);
                }

                polylinesList.Add(polylines);
            }

            // The view receives one list of polylines per level, in the same order as values.
            contourView.ApplyVisuals(polylinesList, values);

        }



        #endregion


            #region BrushScale

        #region FillScale

        private const string FillScalePropertyName = "FillScale";

        /// <summary>
        /// Identifies the <see cref="FillScale"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FillScaleProperty = DependencyProperty.Register(
            "FillScale", typeof(ValueBrushScale), typeof(ScatterContourSeries),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as ScatterContourSeries).RaisePropertyChanged(
                    "FillScale", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the value assigned to the fill property with any values.
        /// </summary>
        public ValueBrushScale FillScale
        {
            get
            {
                return (ValueBrushScale)GetValue(FillScaleProperty);
            }
            set
            {
                SetValue(FillScaleProperty, value);
            }
        }

        #endregion

        #region ActualFillScale

        /// <summary>
        /// Identifies the <see cref="ActualFillScale"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualFillScaleProperty = DependencyProperty.Register(
            "ActualFillScale", typeof(ValueBrushScale), typeof(ScatterContourSeries),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as ScatterContourSeries).RaisePropertyChanged(
                    "ActualFillScale", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets the value representing the value brush scale of the series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public ValueBrushScale ActualFillScale
        {
            get
            {
                return (ValueBrushScale)GetValue(ActualFillScaleProperty);
            }
            internal set
            {
                SetValue(ActualFillScaleProperty, value);
            }
        }


        #endregion


        /// <summary>
        /// Updates the properties indexed by style.
        /// </summary>
        protected override void UpdateIndexedProperties()
        {
            base.UpdateIndexedProperties();

            UpdateActualFillScale();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Updates the actual value brush scale
        /// </summary>
        private void UpdateActualFillScale()
        {
            // Falls back from ActualBrush to Brush, and then to an opaque white brush.
            Brush brush = ActualBrush ?? Brush ?? BrushUtil.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);

            ValueBrushScale scale = new ValueBrushScale();
            scale.Brushes = new BrushCollection();

            // Without usable FillScale brushes, the scale runs from the brush passed through
            // BrushUtil.GetLightened with -0.5 to the brush itself. Otherwise FillScale's brushes
            // are copied into the new collection.
            if ((FillScale == null) || (FillScale.Brushes == null) || (FillScale.Brushes.Count == 0))
            {
                scale.Brushes.Add(BrushUtil.GetLightened(brush, -.5));
                scale.Brushes.Add(brush);
            }
            else
            {
                foreach (Brush b in FillScale.Brushes)
                {
                    scale.Brushes.Add(b);
                }
            }

            if (FillScale != null)
            {
                // NaN bounds are not copied and leave the new scale's own defaults. The logarithm
                // settings are always copied when FillScale exists.
                if (!double.IsNaN(FillScale.MinimumValue))
                {
                    scale.MinimumValue = FillScale.MinimumValue;
                }

                if (!double.IsNaN(FillScale.MaximumValue))
                {
                    scale.MaximumValue = FillScale.MaximumValue;
                }

                scale.LogarithmBase = FillScale.LogarithmBase;
                scale.IsLogarithmic = FillScale.IsLogarithmic;
            }

            // A fresh scale is built on every call, so FillScale itself is never handed out as the
            // actual scale.
            ActualFillScale = scale;
        }
        #endregion

        #region ValueResolver

        #region ValueResolverProperty
        private const string ValueResolverPropertyName = "ValueResolver";

        /// <summary>
        /// Backing field of a plain CLR property, not a dependency property; the setter manages the
        /// Updated subscription itself.
        /// </summary>
        private ContourValueResolver _ValueResolver;

        /// <summary>
        /// Gets or sets the concrete strategy to use to compute value axis format.
        /// </summary>
        public ContourValueResolver ValueResolver
        {
            get
            {
                return _ValueResolver;
            }
            set
            {
                // Assigning the current resolver again does nothing.
                if (value != ValueResolver)
                {
                    // Unsubscribes from the old resolver before subscribing to the new one, so
                    // only the current resolver's Updated triggers ValueResolverEvent.
                    if (_ValueResolver != null)
                    {
                        _ValueResolver.Updated -= ValueResolverEvent;
                    }

                    object oldValue = _ValueResolver;
                    _ValueResolver = value;

                    if (_ValueResolver != null)
                    {
                        _ValueResolver.Updated += ValueResolverEvent;
                    }

                    RaisePropertyChanged("ValueResolver", oldValue, value);
                    // Redraws directly in the setter, in addition to raising the change.
                    RenderSeries(false);
                }
            }
        }

        internal const string ActualFillScalePropertyName = "ActualFillScale";

        private void ValueResolverEvent(object sender, EventArgs e)
        {
            // Any change reported by the current resolver, such as ValueCount on the linear one,
            // redraws without animation.
            RenderSeries(false);
        }

        #endregion

        #endregion

        #region GetItemValue override
        /// <summary>
        /// See documentation for <see cref="Series.GetItemValue(object, string)"/>.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="memberPathName"></param>
        /// <returns></returns>
        public override object GetItemValue(object item, string memberPathName)
        {
            // Requests that resolve to the value member path are served from ValueMemberPath; all
            // others go to the base series.
            if (ResolveMemberPath(memberPathName) == ValueMemberPathPropertyName)
            {
                return GetItemValueByMemberPath(item, memberPathName, ValueMemberPath);
            }
            else
            {
                return base.GetItemValue(item, memberPathName);
            }
        }

        /// <summary>
        /// See documentation for <see cref="Series.GetMemberPathValue(string)"/>.
        /// </summary>
        /// <param name="memberPathName"></param>
        /// <returns></returns>
        public override string GetMemberPathValue(string memberPathName)
        {
            // Mirrors GetItemValue: the value member name maps to ValueMemberPath.
            if (ResolveMemberPath(memberPathName) == ValueMemberPathPropertyName)
            {
                return ValueMemberPath;
            }
            else
            {
                return base.GetMemberPathValue(memberPathName);
            }
        }
        #endregion GetItemValue override

        // VALIDATE SERIES
        /// <summary>
        /// Returns whether the given view of this series has all the data needed to be able to render.
        /// </summary>
        /// <param name="viewportRect"></param>
        /// <param name="windowRect"></param>
        /// <param name="view"></param>
        /// <returns></returns>
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
            // Adds the contour-specific requirements: a resolver, plus X, Y and triangle vertex
            // columns that are present and non-empty.
            return base.ValidateSeries(viewportRect, windowRect, view) &&
                this.ValueResolver != null &&
                this.XColumn != null &&
                this.YColumn != null &&
                this.TriangleVertexColumn1 != null &&
                this.TriangleVertexColumn2 != null &&
                this.TriangleVertexColumn3 != null &&
                this.XColumn.Count > 0 &&
                this.YColumn.Count > 0 &&
                this.TriangleVertexColumn1.Count > 0 &&
                this.TriangleVertexColumn2.Count > 0 &&
                this.TriangleVertexColumn3.Count > 0;
        }
    }
}
