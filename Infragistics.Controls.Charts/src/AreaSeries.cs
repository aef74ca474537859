/*
 * Fills the area under a category series' values and chooses how gaps from missing values are
 * drawn. The constructor sets up the rasterizer and pins the category mode, and CreateView and
 * OnViewCreated give it an AreaSeriesView. RenderFrame takes the frame's buckets, applies any
 * per-category style override, styles two lines and two polygons, and rebuilds the geometry only
 * when the frame has changed. Setting UnknownValuePlotting goes through PropertyUpdatedOverride,
 * which changes how the frame preparer treats unknown values and then renders the series again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Shapes;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an <see cref="XamCategoryChart"/> series that uses filled shaped to show values in each category.
    /// </summary>
    /// <tags>Live_Updates</tags>
    /// <seealso cref="AreaSeriesView"/>
    /// <seealso cref="XamCategoryChart"/>
    public sealed class AreaSeries : HorizontalAnchoredCategorySeries, IUnknownValuePlotting
    {
        #region Constants
        /// <summary>
        /// This string must match the name that PropertyUpdatedOverride compares against, because
        /// the dependency property callback raises the change under this name.
        /// </summary>
        private const string UnknownValuePlottingPropertyName = "UnknownValuePlotting";
        #endregion //Constants

        #region Methods

        #region Public

        #region AreaSeries

        /// <summary>
        /// Initializes a new instance of the <see cref="AreaSeries"/> class.
        /// </summary>
        public AreaSeries()
        {
            // Init Rasterizer
            this.LineRasterizer = new CategoryLineRasterizer();

            // The style key is the concrete type, so the theme style looked up for this series
            // belongs to AreaSeries and not to its base class.
            this.DefaultStyleKey = typeof(AreaSeries);

            // PreferredCategoryMode returns this value and ignores the axis, so axes see Mode0
            // unless CategoryMode is changed later.
            this.CategoryMode = CategoryMode.Mode0;
        }
        #endregion //AreaSeries

        #region TestHit
        /// <summary>
        /// Tests if the given point is over the data points in view space.
        /// </summary>
        /// <returns>
        /// True if the point was over the series, false otherwise.
        /// </returns>
        public override bool TestHit(Point position, bool isFinger)
        {
            // The screen point is mapped to world space and then to a value position; only the
            // area test uses that value position.
            Point valuePosition = this.GetSeriesValuePosition(ToWorldPosition(position), true, false);

            // The tests run in order: area, then the high/low stroke, then the markers. The first
            // match returns true and skips the rest.
            if (this.TestAreaOver(position, valuePosition, isFinger))
            {
                return true;
            }

            if (this.TestHighLowStrokeOver(position, isFinger))
            {
                return true;
            }

            if (this.TestMarkersOver(position, isFinger))
            {
                return true;
            }

            return false;
        }
        #endregion //TestHit
        
        #region CreateView
        /// <summary>
        /// Create an instance of an AreaSeriesView associated with a AreaSeries.
        /// </summary>
        /// <returns>The new instance of the AreaSeriesView associated with an AreaSeries.</returns>
        protected override SeriesView CreateView()
        {
            return new AreaSeriesView(this);
        }
        #endregion

        #region CreateCloneInstance
        /// <summary>
        /// Creates a new instance of the series.
        /// </summary>
        /// <returns></returns>
        protected override Series CreateCloneInstance()
        {
            return new AreaSeries();
        }
        #endregion //CreateCloneInstance

        #endregion //Public

        #region Overrides

        #region GetDefaultTransitionInMode
        /// <summary>
        /// Gets the default <see cref="CategoryTransitionInMode"/>.
        /// </summary>
        /// <returns></returns>
        protected override CategoryTransitionInMode GetDefaultTransitionInMode()
        {
            return CategoryTransitionInMode.FromZero;
        }
        #endregion //GetDefaultTransitionInMode

        #region ResolveVisibleRangeMode
        /// <summary>
        /// Resolves the MarkerVisibleRangeMode.
        /// </summary>
        /// <returns></returns>
        protected internal override SeriesVisibleRangeMode ResolveVisibleRangeMode()
        {
            // Only Default is remapped, so a series left at Default includes the reference value
            // in its visible range. Any mode set explicitly is resolved by the base class.
            if (this.VisibleRangeMode == SeriesVisibleRangeMode.Default)
            {
                return SeriesVisibleRangeMode.IncludeReferenceValue;    
            }
            
            return base.ResolveVisibleRangeMode();
        }
        #endregion //ResolveVisibleRangeMode

        #region OnViewCreated
        /// <summary>
        /// Notification that the view is being created.
        /// </summary>
        /// <param name="view">The view instance.</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // CreateView always supplies an AreaSeriesView, so this cast holds for views the
            // series builds itself.
            this.AreaView = (AreaSeriesView)view;
        }
        #endregion // OnViewCreated

        #region ClearRendering

        /// <summary>
        /// Clears the rendered region of the series.
        /// </summary>
        /// <param name="wipeClean">
        /// Wipe away everything regardless of caching.
        /// </param>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            // The base clears its part first, and then the area lines are cleared on the view,
            // which is cast to AreaSeriesView.
            base.ClearRendering(wipeClean, view);

            ((AreaSeriesView)view).ClearAreaLines();
        }
        #endregion //ClearRendering

        #endregion //Overrides

        #endregion //Methods

        #region Properties

        #region Internal

        #region LineRasterizer
        internal CategoryLineRasterizer LineRasterizer { get; set; }
        #endregion //LineRasterizer

        #region AreaView
        /// <summary>
        /// Gets or sets a view instance that this series is rendered in.
        /// </summary>
        internal AreaSeriesView AreaView { get; set; }
        #endregion //AreaView

		/// <summary>
		/// Returns whether the series should be treated as an AreaLine series
		/// </summary>
		public override bool IsAreaOrLine
		{
			get { return true; }
		}

        /// <summary>
        /// Returns whether the series should be treated as an Area series
        /// </summary>
        public override bool IsArea
        {
            get { return true; }
        }

		#endregion //Internal

        #endregion //Properties

        #region Implementation

        #region CategoryMode

        /// <summary>
        /// Returns the instance's CategoryMode whatever the axis is, unlike a fixed value.
        /// </summary>
        internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            return this.CategoryMode;
        }

        #endregion //CategoryMode

        #region RenderFrame

        internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
        {
            base.RenderFrame(frame, view);

            // The calculator's bucket size is passed to RasterizeArea as its crossing-value
            // argument.
            int crossingValue = view.BucketCalculator.BucketSize;
            AreaSeriesView areaView = view as AreaSeriesView;
            List<double[]> buckets = frame.Buckets;

            Rect viewport = GetEffectiveViewport(areaView);

            // This must run before OverrideArgs is read just below, because that check depends on
            // the settings it initializes.
            RenderManager.InitCategoryRenderSettings(this, ShouldOverrideCategoryStyle(), new GetCategoryItemsHandler(this.GetCategoryItems),
                this.GetBucketSize(view), this.GetFirstBucket(view));

            bool categoryStyleOverride = false;
            if (RenderManager.OverrideArgs != null)
            {
                categoryStyleOverride = true;
            }

            // A per-category style override runs only when OverrideArgs is set. It covers
            // ValueColumn.Count items with the x axis scaler built from the effective viewport.
            if (categoryStyleOverride)
            {
                ScalerParams scaleParams = new ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, viewport);
                this.PerformCategoryStyleOverride(buckets, -1, this.ValueColumn.Count, this.CachedXAxis, scaleParams, view.IsThumbnailView, -1);
            }

            Path markerLine0 = areaView.Line0;
            Path markerLine1 = areaView.Line1;
            Path polygon0 = areaView.Polygon0;
            Path polygon1 = areaView.Polygon1;

            // Both lines share one flag set and both polygons another. Appearance is applied again
            // on every frame, even when the geometry below is not rebuilt.
            RenderManager.SetShapeAppearance(markerLine0, true, false, true, true);
            RenderManager.SetShapeAppearance(markerLine1, true, false, true, true);
            RenderManager.SetShapeAppearance(polygon0, false, true, false, false);
            RenderManager.SetShapeAppearance(polygon1, false, true, false, false);

            // Geometry is rebuilt only for a dirty frame. UpdateFrameVersion then records it, so
            // the same frame is not rasterized twice, while styling and opacity still refresh each
            // time.
            if (view.CheckFrameDirty(frame))
            {
                areaView.RasterizeArea(
                    buckets.Count,
                    buckets,
					true,
					crossingValue,
                    ActualResolution,
					(p0, l0, p1, l1, f) => TerminatePolygon(p0, frame.Buckets.Count, view),
                    UnknownValuePlotting,
                    buckets.Count == 1 ? null : GetLineClipper(buckets, buckets.Count - 1, view.Viewport, view.WindowRect, true));
                view.UpdateFrameVersion(frame);
            }

            NumericYAxis yAxis = (NumericYAxis)this.GetYAxis();
            // The second polygon gets half the opacity of the first. For example, a render opacity
            // of 1 and a fill opacity of 0.8 give 0.8 and 0.4.
            polygon0.Opacity = (RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity);
            polygon1.Opacity = (0.5 * RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity);
        }

        #endregion //RenderFrame


        #region UnknownValuePlotting

        /// <summary>
        /// Identifies the <see cref="UnknownValuePlotting"/> dependency property.
        /// </summary>
        /// <seealso cref="UnknownValuePlotting"/>
        public static readonly DependencyProperty UnknownValuePlottingProperty =
            DependencyProperty.Register("UnknownValuePlotting", typeof(UnknownValuePlotting), typeof(AreaSeries), new PropertyMetadata(UnknownValuePlotting.DontPlot, (sender, e) =>
            {
                ((AreaSeries)sender).RaisePropertyChanged(UnknownValuePlottingPropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="Infragistics.Controls.Charts.UnknownValuePlotting"/> for the <see cref="AreaSeries"/>.
        /// </summary>
        /// <seealso cref="UnknownValuePlottingProperty"/>
        [WidgetDefaultString("dontPlot")]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return (UnknownValuePlotting)this.GetValue(UnknownValuePlottingProperty);
            }
            set
            {
                this.SetValue(UnknownValuePlottingProperty, value);
            }
        }

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == UnknownValuePlottingPropertyName)
            {
                // SkipUnknowns is true only for LinearInterpolate and false for every other value.
                // The series then renders again and the thumbnail is notified so that it picks up
                // the change.
                this.FramePreparer.SkipUnknowns = this.UnknownValuePlotting == UnknownValuePlotting.LinearInterpolate;
                this.RenderSeries(false);
                this.NotifyThumbnailAppearanceChanged();
            }
        }
        #endregion //UnknownValuePlotting

        #endregion //Implementation
    }
}
