/*
 * Draws category values as a smooth spline, together with a shaded fill area and the same
 * per-category style override as other category series. Its category mode is fixed at Mode0.
 * RenderFrame styles two lines and a fill, sets the fill's opacity, and rebuilds the spline only
 * when the frame has changed. Missing values are always rasterized with DontPlot, because this
 * series has no setting to choose another way.
 */
using System.Windows.Shapes;
using System.Windows;
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an <see cref="XamCategoryChart"/> series that shows values based on spline interpolation.
    /// </summary>
    /// <tags>Fast</tags>
    /// <seealso cref="SplineSeriesView"/>
    /// <seealso cref="XamCategoryChart"/>
    /// <seealso cref="LineSeries"/>
    /// <seealso cref="SplineAreaSeries"/>
    public sealed class SplineSeries : SplineSeriesBase
    {
        #region Methods

        #region Public

        #region SplineSeries

        /// <summary>
        /// Initializes a new instance of the <see cref="SplineSeries"/> class.
        /// </summary>
        public SplineSeries()
        {
            // Init Rasterizer
            this.LineRasterizer = new CategoryLineRasterizer();

            // The style key is SplineSeries, so this series gets its own theme style.
            this.DefaultStyleKey = typeof(SplineSeries);
        }
        #endregion //SplineSeries
        #endregion //Public

        #region Protected

        #region CreateView
        /// <summary>
        /// Creates an instance of the view for this series.
        /// </summary>
        /// <returns></returns>
        protected override SeriesView CreateView()
        {
            return new SplineSeriesView(this);
        }
        #endregion //CreateView

        #region CreateCloneInstance
        /// <summary>
        /// Creates a new instance of the series.
        /// </summary>
        /// <returns></returns>
        protected override Series CreateCloneInstance()
        {
            return new SplineSeries();
        }
        #endregion //CreateCloneInstance

        #region ShouldUseDashedStyleHighlightedValueGhost
        /// <summary>
        /// Gets whether a dashed-style ghost should be used for this series's
        /// <see cref="CategorySeriesView.HighlightedValueGhostView">HighlightedValueGhostView</see>.
        /// </summary>
        /// <returns>True if a dashed-style ghost should be used, false otherwise.</returns>
        protected override bool ShouldUseDashedStyleHighlightedValueGhost()
        {
            // Always true, so the highlighted-value ghost of this series is drawn dashed.
            return true;
        }
        #endregion //ShouldUseDashedStyleHighlightedValueGhost

        #region OnViewCreated
        /// <summary>
        /// Notification that the view is being created.
        /// </summary>
        /// <param name="view">The view instance.</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // The cast holds for views from CreateView, which always returns a SplineSeriesView.
            this.SplineView = (SplineSeriesView)view;
        }
        #endregion //OnViewCreated

        #region ClearRendering
        /// <summary>
        /// Clears the rendered region of the series.
        /// </summary>
        /// <param name="wipeClean">
        /// Wipe away everything regardless of caching.
        /// </param>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            // Base clearing runs first, and then the spline lines on the view are cleared.
            base.ClearRendering(wipeClean, view);

            ((SplineSeriesView)view).ClearSplineLines();
        }
        #endregion //ClearRendering

        #endregion //Protected

        #endregion //Methods

        #region Properties

		#region IsSpline
        /// <summary>
        /// Gets if the series should be treated as a spline series
        /// </summary>
        public override bool IsSpline
        {
            get { return true; }
        }
		#endregion // IsSpline

		#region Internal

        #region LineRasterizer
        internal CategoryLineRasterizer LineRasterizer { get; set; }
        #endregion //LineRasterizer

        #region SplineView
        /// <summary>
        /// Gets or sets a view instance that this series is rendered in.
        /// </summary>
        internal SplineSeriesView SplineView { get; set; }
        #endregion //SplineView

		#endregion //Internal

        #endregion //Properties

        #region Implementation

        #region PreferredCategoryMode
        /// <summary>
        /// Computes the preferred category mode. 
        /// </summary>
        /// <param name="axis">The axis being queried.</param>
        /// <returns>The requested mode.</returns>
        internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            // This is fixed whatever the axis, so unlike AreaSeries no property can change it.
            return CategoryMode.Mode0;
        }
        #endregion //PreferredCategoryMode

        #region RenderFrame
        internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
        {
            base.RenderFrame(frame, view);

            // The bucket size is passed to RasterizeSpline as its crossing-value argument.
            int crossingValue = view.BucketCalculator.BucketSize;
            SplineSeriesView splineView = view as SplineSeriesView;
            List<double[]> buckets = frame.Buckets;

            Rect viewport = GetEffectiveViewport(view);

            // OverrideArgs is read right after this call, so the initialization has to come first.
            RenderManager.InitCategoryRenderSettings(this, ShouldOverrideCategoryStyle(), new GetCategoryItemsHandler(this.GetCategoryItems),
                this.GetBucketSize(view), this.GetFirstBucket(view));

            bool categoryStyleOverride = false;
            if (RenderManager.OverrideArgs != null)
            {
                categoryStyleOverride = true;
            }

            if (categoryStyleOverride)
            {
                ScalerParams scaleParams = new ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, viewport);
                this.PerformCategoryStyleOverride(buckets, -1, this.ValueColumn.Count, this.CachedXAxis, scaleParams, view.IsThumbnailView, -1);
            }

            // Both spline lines take the same flag set and the fill takes another. These are
            // applied on every frame, dirty or not.
            Path splineLine0 = splineView.Line0;
            Path splineLine1 = splineView.Line1;
            Path splineHiLoMarkerFill = splineView.FillArea;

            RenderManager.SetShapeAppearance(splineLine0, true, false, true, false);
            RenderManager.SetShapeAppearance(splineLine1, true, false, true, false);
            RenderManager.SetShapeAppearance(splineHiLoMarkerFill, false, true, false, false);
            // The fill is set to three quarters of the render opacity. For example, a render
            // opacity of 0.8 gives 0.6.
            splineHiLoMarkerFill.Opacity = 0.75 * RenderManager.ActualRenderOpacity;

            // Rasterizing only dirty frames and then recording the version avoids rebuilding the
            // spline for a frame that has already been drawn.
            if (view.CheckFrameDirty(frame))
            {
                // A clipper is built even when there is a single bucket, and the last index is
                // Count - 1.
                splineView.RasterizeSpline(
                    buckets.Count,
                    buckets,
                    true,
                    UnknownValuePlotting.DontPlot,
                    GetLineClipper(buckets, buckets.Count - 1, view.Viewport, view.WindowRect),
                    crossingValue,
                    ActualResolution);
                view.UpdateFrameVersion(frame);
            }
        }
        #endregion //RenderFrame

        #endregion //Implementation
    }
}
