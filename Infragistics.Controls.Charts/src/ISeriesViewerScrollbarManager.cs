/*
 * Declares a scrollbar manager for a series viewer, with its owner, an execution context and an
 * animator as settable properties. The viewer reports window and viewport changes with old and new
 * rectangles and pushes bar dimensions and appearance in one call each. It also forwards crosshair
 * moves and scrollbar drag input.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Media;

    internal interface ISeriesViewerScrollbarManager
    {
        IExecutionContext ExecutionContext { get; set; }
        DoubleAnimator Animator { get; set; }
        SeriesViewer Owner { get; set; }

        void OnHorizontalScrollbarModeChanged(SeriesViewerScrollbarMode mode);
        void OnVerticalScrollbarModeChanged(SeriesViewerScrollbarMode mode);

        void UpdateScrollbars(SeriesViewer viewer, Rect oldActualWindowRect, Rect actualWindowRect, Rect oldViewportRect, Rect viewportRect);

        /// <summary>
        /// Horizontal bar values come first, then the matching vertical ones in the same order,
        /// with height and width paired.
        /// </summary>
        void UpdateBarDimensions(SeriesViewer viewer, double hBarHeight, double hBarCornerRadius, double hBarPlotInset, bool hBarAddAutoInsets, double hBarStartInset, double hBarEndInset, double vBarWidth, double vBarCornerRadius, double vBarPlotInset, bool vBarAddAutoInsets, double vBarStartInset, double vBarEndInset);
        /// <summary>
        /// Unlike the dimensions call, appearance values alternate horizontal and vertical for each
        /// property.
        /// </summary>
        void UpdateBarAppearance(SeriesViewer viewer, Brush hBarFill, Brush vBarFill, Brush hBarStroke, Brush vBarStroke, double hBarStrokeThickness, double vBarStrokeThickness, double hBarMaxOpacity, double vBarMaxOpacity);
        void OnCrosshairMoved(Point point);
        /// <summary>
        /// Lets the caller ask, for a point and finger flag, whether the manager should take the
        /// interaction before the drag, complete and cancel calls.
        /// </summary>
        bool ShouldHandleInteraction(Point point, bool isFinger);
        void OnScrollbarDrag(Point pt, bool isFinger);
        void OnScrollbarDragComplete(Point pt, bool isFinger);
        void OnScrollbarDragCancel();
        /// <summary>
        /// Bar positions are changed one bar at a time through their own position enums.
        /// </summary>
        void UpdateVerticalScrollbarPosition(SeriesViewerVerticalScrollbarPosition position);
        void UpdateHorizontalScrollbarPosition(SeriesViewerHorizontalScrollbarPosition position);
    }
}
