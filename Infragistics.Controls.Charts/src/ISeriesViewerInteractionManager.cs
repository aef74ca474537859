/*
 * Declares the viewer-level interaction services: drag, pinch, zoom, gesture and contact
 * callbacks, tiled zoom cache handling, crosshair rendering, keyboard, wheel and double-tap input,
 * and access to three highlighting managers and a scrollbar manager. Input methods take the target
 * SeriesViewer. GetDragState takes no target, so the drag rectangle it returns is kept by the
 * manager between calls.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows.Input;
    using System.Windows;

    [ObfuscationPrefix("f$")]
    internal interface ISeriesViewerInteractionManager
    {
        void OnStateChanged(SeriesViewer target);
        void OnDragDelta(SeriesViewer target, Point point);
        void OnPlotAreaHold(SeriesViewer target, Point pt);
        /// <summary>
        /// Drag, pinch and zoom each come as a started, delta and completed callback. OnZoomStart
        /// is separate from OnZoomStarted and takes no point.
        /// </summary>
        void OnDragStarted(SeriesViewer target, Point pt, bool isFinger);
        void OnDragCompleted(SeriesViewer target, Point point);
        void OnZoomStart(SeriesViewer target);
        void OnPinchStarted(SeriesViewer target, Point point);
        /// <summary>
        /// Zoom callbacks carry separate x and y scale deltas plus an isotropic scale delta, while
        /// pinch callbacks carry one double and an anchor point.
        /// </summary>
        void OnZoomStarted(SeriesViewer target, Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale);
        void OnPinchDelta(SeriesViewer target, double p, Point anchor);
        void OnZoomDelta(SeriesViewer target, Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale);
        void OnManipulationStarted(SeriesViewer target, Point point);
        void OnPinchCompleted(SeriesViewer target, double p, Point anchor);
        void OnGestureCompleted(SeriesViewer target, Point pt);
        void OnManipulationCancelled(SeriesViewer target, Point pt);
        void OnZoomCompleted(SeriesViewer target, Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta);
        void OnContactStarted(SeriesViewer target, Point pt, bool isFinger);
        void OnZoomPanInteractionStarting(SeriesViewer target);
        void OnZoomPanInteractionEnding(SeriesViewer target);
        /// <summary>
        /// The start and end of tiled zoom are conditional calls. The tile zoom cache can be
        /// cleared directly or through DeferredClearOfTileZoomCache, and visible tiles are cleared
        /// separately.
        /// </summary>
        void StartTiledZoomIfNecessary(SeriesViewer target);
        void EndTiledZoomIfRunning(SeriesViewer target);
        void ClearTileZoomCache(SeriesViewer target);
        void OnContactMoved(SeriesViewer target, Point pt, bool isFinger);
        /// <summary>
        /// Contact completion carries an extra flag for a secondary finger.
        /// </summary>
        void OnContactCompleted(SeriesViewer target, Point pt, bool isFinger, bool isSecondaryFinger);
        void RenderCrosshairs(SeriesViewer target);
        void OnPreferHigherResolutionTilesChanged(SeriesViewer target);
        /// <summary>
        /// Keyboard and wheel handlers return a bool to the caller, unlike the other input
        /// callbacks.
        /// </summary>
        bool OnKeyDown(SeriesViewer target, Key key);
        bool OnMouseWheel(SeriesViewer target, Point pt, double delta);
        void OnDoubleTap(SeriesViewer target, Point pt);
        void DeferredClearOfTileZoomCache(SeriesViewer target);
        void ClearVisibleTiles(SeriesViewer target);
        Rect GetDragState();
        /// <summary>
        /// Separate highlighting managers exist for hover highlighting, selection and focus.
        /// </summary>
        IHighlightingManager HighlightingManager { get; }
        IHighlightingManager SelectionHighlightingManager { get; }
        IHighlightingManager FocusHighlightingManager { get; }

        ISeriesViewerScrollbarManager ScrollbarManager { get; }
        void SimulateHover(SeriesViewer target, Point point);

        /// <summary>
        /// These selection methods take a Series rather than the viewer.
        /// </summary>
        void AddToSelection(Series target, object item, int index);
        void RemoveFromSelection(Series target, object item, int index);
    }
}
