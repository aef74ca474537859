using Infragistics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Manages rendering details for a series.
    /// </summary>
    [WidgetIgnoreDepends("MarkerSeries")]
    [WidgetIgnoreDepends("CategorySeries")]
    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("CategoryDateTimeXAxis")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SeriesRenderManager
    {
        #region Members
        /// <summary>
        /// Holds the fill brush used for rendering.
        /// </summary>
        public Brush ActualRenderFill;
        /// <summary>
        /// Holds the outline brush used for rendering.
        /// </summary>
        public Brush ActualRenderOutline;
        /// <summary>
        /// Holds the outline thickness used for rendering.
        /// </summary>
        public double ActualRenderThickness;
        /// <summary>
        /// Holds the dash array used for rendering.
        /// </summary>
        public DoubleCollection ActualRenderDashArray;
        /// <summary>
        /// Holds the dash cap used for rendering.
        /// </summary>
        public PenLineCap ActualRenderDashCap;
        /// <summary>
        /// Holds X radius used for rendering.
        /// </summary>
        public double ActualRenderRadiusX;
        /// <summary>
        /// Holds the Y radius used for rendering.
        /// </summary>
        public double ActualRenderRadiusY;
        /// <summary>
        /// Holds the opacity used for rendering.
        /// </summary>
        public double ActualRenderOpacity;
        /// <summary>
        /// Holds the miter limit used for rendering.
        /// </summary>
        public double ActualRenderMiterLimit;
        /// <summary>
        /// Holds the line join used for rendering.
        /// </summary>
        public PenLineJoin ActualRenderLineJoin;
        /// <summary>
        /// Holds the start cap used for rendering.
        /// </summary>
        public PenLineCap ActualRenderStartCap;
        /// <summary>
        /// Holds the end cap used for rendering.
        /// </summary>
        public PenLineCap ActualRenderEndCap;

        /// <summary>
        /// Holds the initial fill brush for rendering.
        /// </summary>
        public Brush InitialRenderFill;
        /// <summary>
        /// Holds the initial outline brush for rendering.
        /// </summary>
        public Brush InitialRenderOutline;
        /// <summary>
        /// Holds the initial render outline thickness for rendering.
        /// </summary>
        public double InitialRenderThickness;
        /// <summary>
        /// Holds the initial render dash array for rendering.
        /// </summary>
        public DoubleCollection InitialRenderDashArray;
        /// <summary>
        /// Holds the initial render dash cap for rendering.
        /// </summary>
        public PenLineCap InitialRenderDashCap;
        /// <summary>
        /// Holds the initial render X radius for rendering.
        /// </summary>
        public double InitialRenderRadiusX;
        /// <summary>
        /// Holds the initial Y radius for rendering.
        /// </summary>
        public double InitialRenderRadiusY;
        /// <summary>
        /// Holds the initial render opacity for rendering.
        /// </summary>
        public double InitialRenderOpacity;
        /// <summary>
        /// Holds the initial render miter limit for rendering.
        /// </summary>
        public double InitialRenderMiterLimit;
        /// <summary>
        /// Holds the initial render line join for rendering.
        /// </summary>
        public PenLineJoin InitialRenderLineJoin;
        /// <summary>
        /// Holds the initial render start cap for rendering.
        /// </summary>
        public PenLineCap InitialRenderStartCap;
        /// <summary>
        /// Holds the initial render end cap for rendering.
        /// </summary>
        public PenLineCap InitialRenderEndCap;

        /// <summary>
        /// Holds the initial marker style fill when rendering.
        /// </summary>
        public Brush InitialMarkerRenderFill;
        /// <summary>
        /// Holds the initial marker style outline when rendering.
        /// </summary>
        public Brush InitialMarkerRenderOutline;
        /// <summary>
        /// Holds the initial marker style opacity when rendering.
        /// </summary>
        public double InitialMarkerRenderOpacity;
        /// <summary>
        /// Holds the initial marker style thickness when rendering.
        /// </summary>
        public double InitialMarkerRenderThickness;

        /// <summary>
        /// Whether negative shape is being rendered.
        /// </summary>
        public bool ActualNegativeShape;
        /// <summary>
        /// Whether negative marker shape is being rendered.
        /// </summary>
        public bool ActualNegativeMarkerShape;

        /// <summary>
        /// Holds the current marker render fill.
        /// </summary>
        public Brush ActualMarkerRenderFill;
        /// <summary>
        /// Holds the current marker render outline.
        /// </summary>
        public Brush ActualMarkerRenderOutline;
        /// <summary>
        /// Holds the current marker render opacity.
        /// </summary>
        public double ActualMarkerRenderOpacity;
        /// <summary>
        /// Holds the current marker render thickness.
        /// </summary>
        public double ActualMarkerRenderThickness;
        #endregion
        #region Properties
        /// <summary>
        /// Holds the arguments used to provide AssigningCategoryStyle event handler
        /// with parameters.
        /// </summary>
        public AssigningSeriesShapeStyleEventArgsBase OverrideArgs
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the arguments used to provide marker style override with parameters.
        /// </summary>
        public AssigningSeriesStyleEventArgsBase MarkerOverrideArgs
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Sets up marker render settings.
        /// </summary>
        /// <param name="source">The parent series.</param>
        /// <param name="shouldOverrideMarkerStyle">Whether we should override the marker style.</param>
        public void InitMarkerRenderSettings(Series source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
        {
            this.ActualNegativeMarkerShape = false;
            this.InitialMarkerRenderFill = source.GetActualMarkerBrush();
            this.InitialMarkerRenderOutline = source.GetActualMarkerOutlineBrush();
            this.InitialMarkerRenderOpacity = 1;
            this.InitialMarkerRenderThickness = source.GetActualMarkerThickness();

            // Set the actual values
            this.ActualMarkerRenderFill = this.InitialMarkerRenderFill;
            this.ActualMarkerRenderOutline = this.InitialMarkerRenderOutline;
            this.ActualMarkerRenderOpacity = this.InitialMarkerRenderOpacity;
            this.ActualMarkerRenderThickness = this.InitialMarkerRenderThickness;

            this.MarkerOverrideArgs = null;
            if (shouldOverrideMarkerStyle)
            {
                this.MarkerOverrideArgs = this.CreateMarkerOverrideArgs();
                MarkerOverrideArgs.MaxAllSeriesHighlightingProgress = 0;
                MarkerOverrideArgs.SumAllSeriesHighlightingProgress = 0;
                MarkerOverrideArgs.TotalAllSeriesHighlightingProgress = 0;
                MarkerOverrideArgs.TotalAllSeriesHighWaterMark = 0;

                MarkerOverrideArgs.TotalAllSeriesSelectionHighWaterMark = 0;
                MarkerOverrideArgs.TotalAllSeriesFocusHighWaterMark = 0;
                MarkerOverrideArgs.MaxAllSeriesSelectionHighlightingProgress = 0;
                MarkerOverrideArgs.SumAllSeriesSelectionHighlightingProgress = 0;
                MarkerOverrideArgs.TotalAllSeriesSelectionHighlightingProgress = 0;

                MarkerOverrideArgs.MaxAllSeriesFocusHighlightingProgress = 0;
                MarkerOverrideArgs.SumAllSeriesFocusHighlightingProgress = 0;
                MarkerOverrideArgs.TotalAllSeriesFocusHighlightingProgress = 0;

                if (source.SeriesViewer != null &&
                    source.ActualHighlightingMode != SeriesHighlightingMode.None)
                {
                    MarkerOverrideArgs.MaxAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.MaxMarkerHighlightingProgress;
                    MarkerOverrideArgs.SumAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.SumMarkerHighlightingProgress;
                    MarkerOverrideArgs.TotalAllSeriesHighWaterMark = source.SeriesViewer.HighlightingManager.TotalHighWaterMark;
                    MarkerOverrideArgs.TotalAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.TotalHighlightingProgress;
                }

                if (source.SeriesViewer != null &&
                    source.ActualSelectionMode != SeriesSelectionMode.None)
                {
                    MarkerOverrideArgs.MaxAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.MaxMarkerHighlightingProgress;
                    MarkerOverrideArgs.SumAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.SumMarkerHighlightingProgress;
                    MarkerOverrideArgs.TotalAllSeriesSelectionHighWaterMark = source.SeriesViewer.SelectionHighlightingManager.TotalHighWaterMark;
                    MarkerOverrideArgs.TotalAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.TotalHighlightingProgress;
                }

                if (source.SeriesViewer != null &&
                    source.ActualFocusMode != SeriesSelectionMode.None)
                {
                    MarkerOverrideArgs.MaxAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.MaxMarkerHighlightingProgress;
                    MarkerOverrideArgs.SumAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.SumMarkerHighlightingProgress;
                    MarkerOverrideArgs.TotalAllSeriesFocusHighWaterMark = source.SeriesViewer.FocusHighlightingManager.TotalHighWaterMark;
                    MarkerOverrideArgs.TotalAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.TotalHighlightingProgress;
                }

                MarkerOverrideArgs.GetItems = getItems;
            }
        }

        /// <summary>
        /// Virtual method that returns an instance of a MarkerOverrideArgs object or a derived object.
        /// </summary>
        /// <returns>An instance of a MarkerOverrideArgs object or a derived object.</returns>
        protected virtual AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
        {
            return null;
        }

        /// <summary>
        /// Sets up render settings.
        /// </summary>
        public void InitRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
        {
            this.ActualNegativeShape = false;
            this.InitialRenderFill = source.ActualBrush;
            this.InitialRenderOutline = source.ActualOutline;
            this.InitialRenderThickness = source.ActualThickness;
            this.InitialRenderDashArray = source.DashArray;
            this.InitialRenderDashCap = source.DashCap;

            this.InitialRenderRadiusX = 0;
            this.InitialRenderRadiusY = 0;
            this.InitialRenderOpacity = 1;
            this.InitialRenderMiterLimit = source.MiterLimit;
            this.InitialRenderStartCap = source.StartCap;
            this.InitialRenderEndCap = source.EndCap;
            this.InitialRenderLineJoin = source.LineJoin;

            // Set the actual values
            this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
            this.ActualRenderThickness = this.InitialRenderThickness;
            this.ActualRenderDashArray = this.InitialRenderDashArray;
            this.ActualRenderDashCap = this.InitialRenderDashCap;
            this.ActualRenderRadiusX = this.InitialRenderRadiusX;
            this.ActualRenderRadiusY = this.InitialRenderRadiusY;
            this.ActualRenderOpacity = this.InitialRenderOpacity;
            this.ActualRenderMiterLimit = this.InitialRenderMiterLimit;
            this.ActualRenderStartCap = this.InitialRenderStartCap;
            this.ActualRenderEndCap = this.InitialRenderEndCap;
            this.ActualRenderLineJoin = this.InitialRenderLineJoin;

            this.OverrideArgs = null;
            if (shouldOverrideCategoryStyle)
            {
                this.OverrideArgs = this.CreateShapeStyleOverrideArgs();
                OverrideArgs.MaxAllSeriesHighlightingProgress = 0;
                OverrideArgs.SumAllSeriesHighlightingProgress = 0;
                OverrideArgs.TotalAllSeriesHighWaterMark = 0;
                OverrideArgs.TotalAllSeriesSelectionHighWaterMark = 0;
                OverrideArgs.TotalAllSeriesFocusHighWaterMark = 0;
                OverrideArgs.TotalAllSeriesHighlightingProgress = 0;

                OverrideArgs.MaxAllSeriesSelectionHighlightingProgress = 0;
                OverrideArgs.SumAllSeriesSelectionHighlightingProgress = 0;
                OverrideArgs.TotalAllSeriesSelectionHighlightingProgress = 0;

                OverrideArgs.MaxAllSeriesFocusHighlightingProgress = 0;
                OverrideArgs.SumAllSeriesFocusHighlightingProgress = 0;
                OverrideArgs.TotalAllSeriesFocusHighlightingProgress = 0;

                if (source.SeriesViewer != null &&
                    source.ActualHighlightingMode != SeriesHighlightingMode.None)
                {
                    OverrideArgs.MaxAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.MaxHighlightingProgress;
                    OverrideArgs.SumAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.SumHighlightingProgress;
                    OverrideArgs.TotalAllSeriesHighWaterMark = source.SeriesViewer.HighlightingManager.TotalHighWaterMark;
                    OverrideArgs.TotalAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.TotalHighlightingProgress;
                }

                if (source.SeriesViewer != null &&
                    source.ActualSelectionMode != SeriesSelectionMode.None)
                {
                    OverrideArgs.MaxAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.MaxHighlightingProgress;
                    OverrideArgs.SumAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.SumHighlightingProgress;
                    OverrideArgs.TotalAllSeriesSelectionHighWaterMark = source.SeriesViewer.SelectionHighlightingManager.TotalHighWaterMark;
                    OverrideArgs.TotalAllSeriesSelectionHighlightingProgress = source.SeriesViewer.SelectionHighlightingManager.TotalHighlightingProgress;
                }

                if (source.SeriesViewer != null &&
                    source.ActualFocusMode != SeriesSelectionMode.None)
                {
                    OverrideArgs.MaxAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.MaxHighlightingProgress;
                    OverrideArgs.SumAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.SumHighlightingProgress;
                    OverrideArgs.TotalAllSeriesFocusHighWaterMark = source.SeriesViewer.FocusHighlightingManager.TotalHighWaterMark;
                    OverrideArgs.TotalAllSeriesFocusHighlightingProgress = source.SeriesViewer.FocusHighlightingManager.TotalHighlightingProgress;
                }

                OverrideArgs.GetItems = getItems;
            }
        }

        /// <summary>
        /// Virtual method that returns an instance of a AssigningCategoryStyleEventArgs object or a derived object.
        /// </summary>
        /// <returns>An instance of a AssigningCategoryStyleEventArgs object or a derived object.</returns>
        protected virtual AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            return null;
        }

        // Sets properties on a shape using a rendering information
        /// <summary>
        /// Sets up shape appearance.
        /// </summary>
        /// <param name="shape">The Shape object to be set up.</param>
        /// <param name="strokeOnly">Whether to set stroke only.</param>
        public void SetShapeAppearance(Shape shape, bool strokeOnly, bool fillOnly, bool extended, bool useOutline)
        {
            Brush effectiveFill = this.ActualRenderFill;
            if (useOutline)
            {
                effectiveFill = this.ActualRenderOutline;
            }

            if (fillOnly)
            {
                shape.Fill = effectiveFill;
            }
            else
            {
                if (strokeOnly)
                {
                    shape.Stroke = effectiveFill;
                }
                else
                {
                    shape.Fill = effectiveFill;
                    shape.Stroke = this.ActualRenderOutline;
                }

                shape.StrokeThickness = this.ActualRenderThickness;
                if (this.ActualRenderDashArray != null)
                {
                    // Need to clone to allow shared objects
                    shape.StrokeDashArray = ShapeUtil.Duplicate(this.ActualRenderDashArray);
                }
                else
                {
                    shape.StrokeDashArray = null;
                }
                shape.StrokeDashCap = this.ActualRenderDashCap;

                if (extended)
                {
                    shape.StrokeMiterLimit = this.ActualRenderMiterLimit;
                    shape.StrokeLineJoin = this.ActualRenderLineJoin;
                    shape.StrokeStartLineCap = this.ActualRenderStartCap;
                    shape.StrokeEndLineCap = this.ActualRenderEndCap;
                }
            }

            shape.Opacity = this.ActualRenderOpacity;
        }

        /// <summary>
        /// Sets marker appearance.
        /// </summary>
        /// <param name="marker">The object to which our appearance should be applied to.</param>
        /// <param name="context">The current marker context.</param>
        public void SetMarkerAppearance(Marker marker, DataContext context)
        {
            marker.Opacity = this.ActualMarkerRenderOpacity;

            context.ItemBrush = this.ActualMarkerRenderFill;
            context.Thickness = this.ActualMarkerRenderThickness;
            context.ItemOutline = this.ActualMarkerRenderOutline;
        }

        /// <summary>
        /// Applies highlighting style.
        /// </summary>
        /// <param name="series">The current series.</param>
        /// <param name="info">The current hightlight information.</param>
        /// <param name="seriesOthersProgress">The level of other highlighting.</param>
        protected void ApplyHighlightingStyle(Series series, HighlightingInfo info, HighlightingInfo selectionInfo,
            HighlightingInfo focusInfo, double seriesOthersProgress, double secondaryOthersProgress,
            double seriesOthersSelectionProgress, double secondaryOthersSelectionProgress,
            double seriesOthersFocusProgress, double secondaryOthersFocusProgress, double fadeOpacity, bool isMainShape)
        {
            if (series.ActualHighlightingMode == SeriesHighlightingMode.None && 
                series.ActualSelectionMode == SeriesSelectionMode.None &&
                series.ActualFocusMode == SeriesSelectionMode.None)
            {
                return;
            }

            this.ActualRenderOpacity = series.SeriesInteractionManager.ApplyHighlightingOpacity(
                series, info, selectionInfo, focusInfo, this.ActualRenderOpacity,
                seriesOthersProgress, secondaryOthersProgress,
                seriesOthersSelectionProgress, secondaryOthersSelectionProgress,
                seriesOthersFocusProgress, secondaryOthersFocusProgress,
                fadeOpacity, isMainShape);

            this.ActualRenderFill = series.SeriesInteractionManager.ApplyHighlightingColor(
                series, info, selectionInfo, focusInfo, seriesOthersProgress, secondaryOthersProgress,
                seriesOthersSelectionProgress, secondaryOthersSelectionProgress,
                seriesOthersFocusProgress, secondaryOthersFocusProgress,
                this.ActualRenderFill, false);

            this.ActualRenderOutline = series.SeriesInteractionManager.ApplyHighlightingColor(
                series, info, selectionInfo, focusInfo, seriesOthersProgress, secondaryOthersProgress,
                seriesOthersSelectionProgress, secondaryOthersSelectionProgress,
                seriesOthersFocusProgress, secondaryOthersFocusProgress,
                this.ActualRenderOutline, true);

            this.ActualRenderThickness = series.SeriesInteractionManager.ApplyHighlightingThickness(
                series, info, selectionInfo, focusInfo, this.ActualRenderThickness);
        }

        /// <summary>
        /// Applies marker highlighting style.
        /// </summary>
        /// <param name="series">The current series.</param>
        /// <param name="info">The current hightlight information.</param>
        /// <param name="markerOthersProgress">The level of marker others highlighting.</param>
        /// <param name="seriesOthersProgress">The level of series others highlighting.</param>
        protected void ApplyMarkerHighlightingStyle(Series series, HighlightingInfo info, HighlightingInfo selectionInfo,
            HighlightingInfo focusInfo, double markerOthersProgress, double seriesOthersProgress,
            double markersOthersSelectionProgress, double seriesOthersSelectionProgress,
            double markersOthersFocusProgress, double seriesOthersFocusProgress, double fadeOpacity)
        {
            if (series.ActualHighlightingMode == SeriesHighlightingMode.None &&
                series.ActualSelectionMode == SeriesSelectionMode.None
                && series.ActualFocusMode == SeriesSelectionMode.None)
            {
                return;
            }

            this.ActualMarkerRenderOpacity = series.SeriesInteractionManager.ApplyHighlightingOpacity(
                series, info, selectionInfo, focusInfo, this.ActualMarkerRenderOpacity,
                markerOthersProgress, seriesOthersProgress,
                markersOthersSelectionProgress, seriesOthersSelectionProgress,
                markersOthersFocusProgress, seriesOthersFocusProgress,
                fadeOpacity, false);

            this.ActualMarkerRenderFill = series.SeriesInteractionManager.ApplyHighlightingColor(
                series, info, selectionInfo, focusInfo, markerOthersProgress, seriesOthersProgress,
                markersOthersSelectionProgress, seriesOthersSelectionProgress,
                markersOthersFocusProgress, seriesOthersFocusProgress,
                this.ActualMarkerRenderFill, false);

            this.ActualMarkerRenderOutline = series.SeriesInteractionManager.ApplyHighlightingColor(
                series, info, selectionInfo, focusInfo, markerOthersProgress, seriesOthersProgress,
                markersOthersSelectionProgress, seriesOthersSelectionProgress,
                markersOthersFocusProgress, seriesOthersFocusProgress,
                this.ActualMarkerRenderOutline, true);

            this.ActualMarkerRenderThickness = series.SeriesInteractionManager.ApplyHighlightingThickness(
                series, info, selectionInfo, focusInfo, this.ActualMarkerRenderThickness);
        }

        /// <summary>
        /// Does pre style override tasks.
        /// </summary>
        public void PrePerformStyleOverride(double fadeOpacity)
        {
            this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
            this.ActualRenderThickness = this.InitialRenderThickness;
            this.ActualRenderDashArray = this.InitialRenderDashArray;
            this.ActualRenderDashCap = this.InitialRenderDashCap;
            this.ActualRenderRadiusX = this.InitialRenderRadiusX;
            this.ActualRenderRadiusY = this.InitialRenderRadiusY;
            this.ActualRenderOpacity = this.InitialRenderOpacity;

            AssigningSeriesShapeStyleEventArgsBase styleArgs = this.OverrideArgs;
            styleArgs.Fill = this.ActualRenderFill;
            styleArgs.Stroke = this.ActualRenderOutline;
            styleArgs.StrokeThickness = this.ActualRenderThickness;
            styleArgs.StrokeDashArray = this.ActualRenderDashArray;
            styleArgs.StrokeDashCap = this.ActualRenderDashCap;
            styleArgs.RadiusX = this.ActualRenderRadiusX;
            styleArgs.RadiusY = this.ActualRenderRadiusY;
            styleArgs.Opacity = this.ActualRenderOpacity;
            styleArgs.IsNegativeShape = this.ActualNegativeShape;
            styleArgs.FadeOpacity = fadeOpacity;
            styleArgs.HighlightingHandled = false;
        }

        /// <summary>
        /// Does post style override code.
        /// </summary>
        public void PostPerformStyleOverride(Series series, HighlightingInfo info, HighlightingInfo selectionInfo,
            HighlightingInfo focusInfo, bool isThumbnail, bool isHighlightingEnabled, bool isSelectionEnabled,
            bool isFocusEnabled, bool isMainShape)
        {
            AssigningSeriesShapeStyleEventArgsBase styleArgs = this.OverrideArgs;
            this.ActualRenderFill = styleArgs.Fill;
            this.ActualRenderOutline = styleArgs.Stroke;
            this.ActualRenderThickness = styleArgs.StrokeThickness;
            this.ActualRenderDashArray = styleArgs.StrokeDashArray;
            this.ActualRenderDashCap = styleArgs.StrokeDashCap;
            this.ActualRenderRadiusX = styleArgs.RadiusX;
            this.ActualRenderRadiusY = styleArgs.RadiusY;
            this.ActualRenderOpacity = styleArgs.Opacity;

            if ((isHighlightingEnabled ||
                    isSelectionEnabled ||
                    isFocusEnabled) &&
                !styleArgs.HighlightingHandled &&
                !isThumbnail)
            {
                this.ApplyHighlightingStyle(series, info,
                    selectionInfo, focusInfo,
                    styleArgs.TotalAllSeriesHighWaterMark,
                    styleArgs.TotalAllSeriesHighWaterMark,
                    styleArgs.TotalAllSeriesSelectionHighWaterMark,
                    styleArgs.TotalAllSeriesSelectionHighWaterMark,
                    styleArgs.TotalAllSeriesFocusHighWaterMark,
                    styleArgs.TotalAllSeriesFocusHighWaterMark,
                    styleArgs.FadeOpacity, isMainShape);
            }
        }

        /// <summary>
        /// Does pre marker style override tasks.
        /// </summary>
        public void PrePerformMarkerStyleOverride(double fadeOpacity)
        {
            this.ActualMarkerRenderFill = this.InitialMarkerRenderFill;
            this.ActualMarkerRenderOutline = this.InitialMarkerRenderOutline;
            this.ActualMarkerRenderOpacity = this.InitialMarkerRenderOpacity;
            this.ActualMarkerRenderThickness = this.InitialMarkerRenderThickness;

            AssigningSeriesStyleEventArgsBase styleArgs = this.MarkerOverrideArgs;
            styleArgs.Fill = this.ActualMarkerRenderFill;
            styleArgs.Stroke = this.ActualMarkerRenderOutline;
            styleArgs.Opacity = this.ActualMarkerRenderOpacity;
            styleArgs.IsNegativeShape = this.ActualNegativeMarkerShape;
            styleArgs.FadeOpacity = fadeOpacity;
            styleArgs.HighlightingHandled = false;
        }

        /// <summary>
        /// Does post style override code.
        /// </summary>
        public void PostPerformMarkerStyleOverride(Series target, HighlightingInfo info, HighlightingInfo selectionInfo,
            HighlightingInfo focusInfo, bool isThumbnail, bool isHighlightingEnabled, bool isSelectionEnabled,
            bool isFocusEnabled, double markersOthersProgress, double seriesOthersProgress,
            double markersOthersSelectionProgress,
            double seriesOthersSelectionProgress, double markersOthersFocusProgress, double seriesOthersFocusProgress)
        {
            AssigningSeriesStyleEventArgsBase styleArgs = this.MarkerOverrideArgs;

            this.ActualMarkerRenderFill = styleArgs.Fill;
            this.ActualMarkerRenderOutline = styleArgs.Stroke;
            this.ActualMarkerRenderOpacity = styleArgs.Opacity;

            if ((isHighlightingEnabled ||
                    isSelectionEnabled ||
                    isFocusEnabled) &&
                !styleArgs.HighlightingHandled &&
                !isThumbnail)
            {
                this.ApplyMarkerHighlightingStyle(target, info,
                    selectionInfo, focusInfo,
                    markersOthersProgress, seriesOthersProgress,
                    markersOthersSelectionProgress, seriesOthersSelectionProgress,
                    markersOthersFocusProgress, seriesOthersFocusProgress,
                    styleArgs.FadeOpacity);
            }
        }
    }
}
