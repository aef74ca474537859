using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;


#nullable enable

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("MarkerSeries")]
    [WidgetIgnoreDepends("ShapeSeriesBase")]
    [WidgetIgnoreDepends("NumericYAxis")]
    [WidgetIgnoreDepends("NumericXAxis")]
    public class ShapeSeriesRenderManager : SeriesRenderManager
    {
        public AssigningShapeStyleEventArgs? ShapeOverrideArgs;
        public AssigningShapeMarkerStyleEventArgs? ShapeMarkerOverrideArgs;

        /// <summary>
        /// Creates the marker override args for this manager
        /// </summary>
        /// <returns>An instance of args</returns>
        protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
        {
            this.ShapeMarkerOverrideArgs = new AssigningShapeMarkerStyleEventArgs();

            return this.ShapeMarkerOverrideArgs;
        }

        /// <summary>
        /// Creates the shape override args for this manager
        /// </summary>
        /// <returns>An instance of args</returns>
        protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            this.ShapeOverrideArgs = new AssigningShapeStyleEventArgs();

            return this.ShapeOverrideArgs;
        }

        /// <summary>
        /// Prepares the initial render settings for the shape, also handling any custom shape settings
        /// </summary>
        /// <param name="shape">The shape to read override information from</param>
        /// <param name="fadeOpacity">The fadeopacity information to pass to the args, if hasShapeStyle is false</param>
        /// <param name="hasShapeStyle">Whether or not the the shape is custom</param>
        public void PrePerformShapeStyleOverride(Shape shape, double fadeOpacity, bool hasShapeStyle)
        {
            this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
            this.ActualRenderThickness = this.InitialRenderThickness;
            this.ActualRenderDashArray = this.InitialRenderDashArray;
            this.ActualRenderDashCap = this.InitialRenderDashCap;
            this.ActualRenderRadiusX = this.InitialRenderRadiusX;
            this.ActualRenderRadiusY = this.InitialRenderRadiusY;
            this.ActualRenderOpacity = this.InitialRenderOpacity;

            if (hasShapeStyle)
            {
                if (shape.Fill != null)
                {
                    this.ActualRenderFill = shape.Fill;
                }
                if (shape.Stroke != null)
                {
                    this.ActualRenderOutline = shape.Stroke;
                }
                if (!double.IsNaN(shape.StrokeThickness))
                {
                    this.ActualRenderThickness = shape.StrokeThickness;
                }
            }

            if (this.OverrideArgs != null)
            {
                this.OverrideArgs.Fill = this.ActualRenderFill;
                this.OverrideArgs.Stroke = this.ActualRenderOutline;
                this.OverrideArgs.StrokeThickness = this.ActualRenderThickness;
                this.OverrideArgs.StrokeDashArray = this.ActualRenderDashArray;
                this.OverrideArgs.StrokeDashCap = this.ActualRenderDashCap;
                this.OverrideArgs.RadiusX = this.ActualRenderRadiusX;
                this.OverrideArgs.RadiusY = this.ActualRenderRadiusY;
                this.OverrideArgs.Opacity = this.ActualRenderOpacity;
                this.OverrideArgs.IsNegativeShape = this.ActualNegativeShape;
                this.OverrideArgs.FadeOpacity = fadeOpacity;
                this.OverrideArgs.HighlightingHandled = false;
            }
        }

        /// <summary>
        /// Prepares the initial render settings for the shape control, also handling any custom shape settings
        /// </summary>
        /// <param name="shape">The shape control to read override information from</param>
        /// <param name="fadeOpacity">The fadeopacity information to pass to the args, if hasShapeStyle is false</param>
        /// <param name="hasShapeStyle">Whether or not the the shape control is custom</param>
        public void PrePerformShapeControlStyleOverride(ShapeControl shape, double fadeOpacity, bool hasShapeStyle)
        {
            this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
            this.ActualRenderThickness = this.InitialRenderThickness;
            this.ActualRenderDashArray = this.InitialRenderDashArray;
            this.ActualRenderDashCap = this.InitialRenderDashCap;
            this.ActualRenderRadiusX = this.InitialRenderRadiusX;
            this.ActualRenderRadiusY = this.InitialRenderRadiusY;
            this.ActualRenderOpacity = this.InitialRenderOpacity;

            if (hasShapeStyle)
            {
                if (shape.Background != null)
                {
                    this.ActualRenderFill = shape.Background;
                }
                if (shape.BorderBrush != null)
                {
                    this.ActualRenderOutline = shape.BorderBrush;
                }
                if (!double.IsNaN(shape.BorderThickness.Left) || !double.IsNaN(shape.BorderThickness.Top)
                    || !double.IsNaN(shape.BorderThickness.Right) || !double.IsNaN(shape.BorderThickness.Bottom))
                {
                    this.ActualRenderThickness = Math.Max(shape.BorderThickness.Left, Math.Max(shape.BorderThickness.Top, Math.Max(shape.BorderThickness.Right, shape.BorderThickness.Bottom)));
                }
            }

            if (this.OverrideArgs != null)
            {
                this.OverrideArgs.Fill = this.ActualRenderFill;
                this.OverrideArgs.Stroke = this.ActualRenderOutline;
                this.OverrideArgs.StrokeThickness = this.ActualRenderThickness;
                this.OverrideArgs.StrokeDashArray = this.ActualRenderDashArray;
                this.OverrideArgs.StrokeDashCap = this.ActualRenderDashCap;
                this.OverrideArgs.RadiusX = this.ActualRenderRadiusX;
                this.OverrideArgs.RadiusY = this.ActualRenderRadiusY;
                this.OverrideArgs.Opacity = this.ActualRenderOpacity;
                this.OverrideArgs.IsNegativeShape = this.ActualNegativeShape;
                this.OverrideArgs.FadeOpacity = fadeOpacity;
                this.OverrideArgs.HighlightingHandled = false;
            }
        }

        /// <summary>
        /// Sets the appearance details onto the shape
        /// </summary>
        /// <param name="shape">The shape control to apply values to</param>
        /// <param name="strokeOnly">Whether or not the shape is only a stroke</param>
        /// <param name="fillOnly">Whether or not the shape is only a fill</param>
        /// <param name="extended">Whether or not the shape is extended from another complex shape</param>
        /// <param name="useOutline">Whether or not we should apply the outline values or the fill</param>
        public void SetShapeControlAppearance(ShapeControl shape, bool strokeOnly, bool fillOnly, bool extended, bool useOutline)
        {
            Brush b = this.ActualRenderFill;
            if (useOutline)
            {
                b = this.ActualRenderOutline;
            }

            if (fillOnly)
            {
                shape.Background = b;
            }
            else
            {
                if (strokeOnly)
                {
                    shape.BorderBrush = b;
                }
                else
                {
                    shape.Background = b;
                    shape.BorderBrush = this.ActualRenderOutline;
                }
                shape.BorderThickness = new Thickness(this.ActualRenderThickness);
            }
            shape.Opacity = this.ActualRenderOpacity;
        }

        /// <summary>
        /// Part of a complex pipeline that allows arguments to be resolved. Handles checking both the overall
        /// data item style overrides for the entire data item, and then sets up-initial render values for shape series markers
        /// </summary>
        public void InitShapeMarkerRenderSettings(ShapeSeriesBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
        {
            this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
        }

        /// <summary>
        /// Part of a complex pipeline that allows arguments to be resolved. Handles checking both the overall
        /// data item style overrides for the entire data item, and then sets up-initial render values for shape series
        /// </summary>
        public void InitShapeRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
        {
            this.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
        }

        /// <summary>
        /// Populates the date range indices on args
        /// </summary>
        /// <param name="args">The args whose data to populate</param>
        /// <param name="currentIndex">The current data index for this marker/shape</param>
        /// <param name="valueCount">The number of data points we have</param>
        /// <param name="isMarker">Whether or not our custom event is for markers</param>
        public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, int currentIndex, int valueCount, bool isMarker)
        {
            if (currentIndex == -1)
            {
                args.HasDateRange = false;
                args.StartIndex = 0;
                args.EndIndex = valueCount - 1;
            }
            else
            {
                if (isMarker)
                {
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
                else
                {
                    args.HasDateRange = false;
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
            }
        }
    }

    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("CategoryDateTimeXAxis")]
    public class SeriesHighlightingManager : HighlightingManager
    {
        /// <summary>
        /// Returns a bool that gets whether this is a crosscontext highlight
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a crosscontext highlight</returns>
        public override bool IsCrossContextHighlight(object context)
        {
            Series s = (Series)context;
            if ((s.ActualHighlightingMode == SeriesHighlightingMode.FadeOthers ||
                s.ActualHighlightingMode == SeriesHighlightingMode.FadeOthersSpecific))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a bool that gets whether this is a valid context
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a valid context</returns>
        public override bool IsContextValid(object context)
        {
            Series s = (Series)context;
            return s is not null && s.SeriesViewer is not null;
        }
    }

    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("CategoryDateTimeXAxis")]
    public class SeriesSelectionHighlightingManager : HighlightingManager
    {
        /// <summary>
        /// Returns a bool that gets whether this is a crosscontext highlight
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a crosscontext highlight</returns>
        public override bool IsCrossContextHighlight(object context)
        {
            Series s = (Series)context;
            if (s.ActualSelectionMode == SeriesSelectionMode.FadeOthers || s.ActualSelectionMode == SeriesSelectionMode.GrayscaleOthers)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a bool that gets whether this is a valid context
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a valid context</returns>
        public override bool IsContextValid(object context)
        {
            Series s = (Series)context;
            return s is not null && s.SeriesViewer is not null;
        }
    }

    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("CategoryDateTimeXAxis")]
    public class SeriesFocusHighlightingManager : HighlightingManager
    {
        /// <summary>
        /// Returns a bool that gets whether this is a crosscontext highlight
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a crosscontext highlight</returns>
        public override bool IsCrossContextHighlight(object context)
        {
            Series s = (Series)context;
            if (s.ActualFocusMode == SeriesSelectionMode.FadeOthers || s.ActualFocusMode == SeriesSelectionMode.GrayscaleOthers)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a bool that gets whether this is a valid context
        /// </summary>
        /// <param name="context">The context to fetch information from</param>
        /// <returns>Whether or not this is a valid context</returns>
        public override bool IsContextValid(object context)
        {
            Series s = (Series)context;
            return s is not null && s.SeriesViewer is not null;
        }
    }
}
