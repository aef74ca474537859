/*
 * Turns pointer, touch, pinch, wheel and keyboard input on a series viewer's plot area into
 * changes to its visible window, crosshairs, tooltips, keyboard focus and selection. A contact
 * start picks an interaction state (dragging to zoom, panning, or none) from modifier keys and
 * records an anchor point. Contact moves preview or apply the zoom rectangle or pan offset
 * measured from that anchor, and contact completion commits the result and resets the state. Pinch
 * and zoom callbacks rescale the window, and they set a flag so that the contact-up ending a pinch
 * is not also treated as a drag. Window rectangles use a space whose full extent is the unit
 * rectangle, and pointer positions are mapped into it through ViewportRect. Tiled zooming is
 * started and ended around zoom and pan interactions, and the tile manager is created on first
 * use.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls;
using System.Windows.Input;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    [System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-charts/SeriesView", "SeriesView")]
    internal class SeriesViewerInteractionManager : ISeriesViewerInteractionManager
    {
        /// <summary>
        /// Last pointer position seen by the zoom callbacks. OnZoomDelta subtracts it from the new
        /// position, so the window follows the pointer's movement as well as scaling.
        /// </summary>
        private double _previousZoomPosX;
        private double _previousZoomPosY;
        /// <summary>
        /// Window at the start of a zoom gesture. OnZoomDelta divides its size by the accumulated
        /// scales, so each step is measured from this rectangle and not from the already-scaled
        /// current window.
        /// </summary>
        private Rect _zoomStartWindow;
        /// <summary>
        /// Accumulated scale factors, seeded by OnZoomStarted and multiplied by every delta in
        /// OnZoomDelta. Example: a start value of 1 followed by deltas of 1.5 and 2 gives 3, so a
        /// start window 0.6 wide becomes 0.2 wide.
        /// </summary>
        private double _currZoomScaleX;
        private double _currZoomScaleY;
        private double _currIsoZoomScale;
        /// <summary>
        /// Baseline that DoZoom compares a new distance ratio against. It is reset to 1 whenever a
        /// zoom starts.
        /// </summary>
        private double _lastDistanceRatio;
        /// <summary>
        /// Set when a pinch or zoom begins, so that OnContactCompleted skips the drag-zoom and pan
        /// commit for the contact-up that ends it. A new contact clears it when no pinch is
        /// running, and so does a move past the threshold on both axes.
        /// </summary>
        private bool _ignoreContactUp;

        /// <summary>
        /// True while a contact that began on an active scrollbar is routed to the scrollbar
        /// manager instead of to window operations.
        /// </summary>
        private bool _isScrollbarDrag = false;
        private TileZoomManager _tileManager;
        
        /// <summary>
        /// Distance a contact must exceed before it counts as movement. Fingers use the larger
        /// value and other input uses the smaller one. Because the test is strictly greater, a
        /// mouse move of 2 does not count and a move of 3 does.
        /// </summary>
        internal const double DRAG_DISTANCE = 10;
        internal const double DRAG_DISTANCE_NEAR = 2;

        private SeriesHighlightingManager _highlightingManager;
        /// <summary>
        /// Created on first access and then reused, so every caller shares one instance. The
        /// selection, focus and scrollbar managers below follow the same rule.
        /// </summary>
        public IHighlightingManager HighlightingManager
        {
            get
            {
                if (_highlightingManager == null)
                {
                    _highlightingManager = new SeriesHighlightingManager();
                }

                return _highlightingManager;
            }
        }

        private SeriesSelectionHighlightingManager _selectionHighlightingManager;
        public IHighlightingManager SelectionHighlightingManager
        {
            get
            {
                if (_selectionHighlightingManager == null)
                {
                    _selectionHighlightingManager = new SeriesSelectionHighlightingManager();
                }

                return _selectionHighlightingManager;
            }
        }

        private SeriesFocusHighlightingManager _focusHighlightingManager;
        public IHighlightingManager FocusHighlightingManager
        {
            get
            {
                if (_focusHighlightingManager == null)
                {
                    _focusHighlightingManager = new SeriesFocusHighlightingManager();
                }

                return _focusHighlightingManager;
            }
        }

        /// <summary>
        /// Empty rectangles mark that no gesture is under way. OnContactMoved tests Anchor.IsEmpty
        /// to start a window operation for a finger, and a tap rectangle is only measured from
        /// DragStartPoint once it has been set.
        /// </summary>
        public SeriesViewerInteractionManager()
        {
            DragStartPoint = System.Windows.Rect.Empty;
            Anchor = Rect.Empty;
        }

        /// <summary>
        /// Gets and sets rectangle representing snapshot taken of displayed data area of chart at beginning of pan interaction
        /// </summary>
        internal Rect Anchor { get; set; }

        /// <summary>
        /// Gets and sets state of the state of the current gesture.
        /// </summary>
        internal Rect DragState { get; set; }

        private SeriesViewerScrollbarManager _scrollbarManager;
        public ISeriesViewerScrollbarManager ScrollbarManager
        {
            get
            {
                if (_scrollbarManager == null)
                {
                    _scrollbarManager = new SeriesViewerScrollbarManager();
                }

                return _scrollbarManager;
            }
        }

        /// <summary>Gets whether tiling is running.</summary>
        /// <remarks>When running the Geometry will tile the defining geometry of data of large datasets in order to try to improve performance.</remarks>
        protected internal bool IsTileZoomRunning { get; private set; }

        /// <summary>
        /// Called when pinch zooming begins
        /// </summary>
        /// <param name="target">
        /// The target object that the touch occured against.
        /// </param>
        public void OnZoomStart(SeriesViewer target)
        {
            // A pinch can begin while one finger is dragging a scrollbar. That drag is cancelled
            // first so the scrollbar stops following a finger that is now zooming.
            if (_isScrollbarDrag)
            {
                this.ScrollbarManager.OnScrollbarDragCancel();
                this._isScrollbarDrag = false;
            }

            SeriesViewerView view = target.View;
            this._lastDistanceRatio = 1;

            // Hover visuals are hidden and the state is reset to None, so no drag zoom or pan
            // stays active while the pinch runs.
            this.HideHoverEffects(target);
            target.State = InteractionState.None;
            this._ignoreContactUp = true;
            target.Pinching = true;

            // Passes true for the continuous flag, which OnContactMoved otherwise derives from how
            // far the contact has moved.
            target.OnZoomPanInteractionStarting(true);
        }

        public Rect GetDragState()
        {
            return this.DragState;
        }

        private void HideHoverEffects(SeriesViewer target)
        {
            SeriesViewerView view = target.View;
            target.AreCrossHairsActivated = false;
            view.HidePreviewPath();
            view.HideDragPath();
            view.HideInfoBox();
            target.CrosshairNotify(new Point(double.NaN, double.NaN));
            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();
            view.HideTooltip();
        }

        /// <summary>
        /// Called when pinch zooming starts.
        /// </summary>
        public void OnPinchStarted(SeriesViewer target, Point point)
        {
            this.OnZoomStart(target);
        }

        /// <summary>
        /// Called when zoom interaction is starting.
        /// </summary>
        public void OnZoomStarted(SeriesViewer target,
            Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
        {
            // Seeds the position and scales that OnZoomDelta measures from and multiplies into. It
            // also captures the window the whole gesture scales from.
            this._previousZoomPosX = point.X;
            this._previousZoomPosY = point.Y;
            this._currZoomScaleX = deltaScaleX;
            this._currZoomScaleY = deltaScaleY;
            this._currIsoZoomScale = isoDeltaScale;
            this._zoomStartWindow = target.ActualWindowRect;
            this.OnZoomStart(target);
        }

        /// <summary>
        /// Called when pinch zooming changes.
        /// </summary>
        /// <param name="target">
        /// The target that the touch occured against.
        /// </param>
        /// <param name="p">
        /// The scale factor.
        /// </param>
        public void OnPinchDelta(SeriesViewer target, double p, Point anchor)
        {
            SeriesViewerView view = target.View;

            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();

            // The view chooses the rescaling rule. Delta zoom scales WindowRect about its center
            // by 1/p, and DoScale applies the same center-preserving scale to ActualWindowRect.
            if (view.UseDeltaZoom)
            {
                this.DoDeltaZoom(target, p);
            }
            else
            {
                this.DoScale(target, p, anchor);
            }
        }

        /// <summary>
        /// Called when zoom interaction has change.
        /// </summary>
        public void OnZoomDelta(SeriesViewer target, 
            Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
        {
            SeriesViewerView view = target.View;

            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();

            // Scales accumulate by multiplication. Under iso scaling both axes take the iso
            // factor, so the window keeps its aspect ratio.
            this._currZoomScaleX *= deltaScaleX;
            this._currZoomScaleY *= deltaScaleY;
            this._currIsoZoomScale *= isoDeltaScale;

            if (target.IsIsoScaled)
            {
                this._currZoomScaleX = this._currIsoZoomScale;
                this._currZoomScaleY = this._currIsoZoomScale;
            }

            Rect actualWindowRect = target.ActualWindowRect;

            Rect viewportRect = target.ViewportRect;
                // Pointer movement since the previous delta. It is folded into the shift below so
                // the window pans with the fingers while it scales.
                double dx = (p.X - this._previousZoomPosX);
                double dy = (p.Y - this._previousZoomPosY);

            this._previousZoomPosX = p.X;
            this._previousZoomPosY = p.Y;

            double windowWidth = actualWindowRect.Width;
            double windowHeight = actualWindowRect.Height;

            // Example: a start window 0.8 wide with an accumulated scale of 2 gives 0.4. Any scale
            // below 0.8 would give a width above 1, which is clamped to the full extent.
            double scaledWidth = this._zoomStartWindow.Width / this._currZoomScaleX;
            double scaledHeight = this._zoomStartWindow.Height / this._currZoomScaleY;

            // restrict zoom operation to not go beyond the full window width, height.
            if (scaledWidth > 1)
            {
                scaledWidth = 1;
            }

            if (scaledHeight > 1)
            {
                scaledHeight = 1;
            }

            Point mousePoint = new Point(p.X, p.Y);

            // Maps the pointer from viewport pixels into the current window, then back to pixels
            // within a window of the new size placed at the same origin. The gap between the two,
            // less the pointer's own movement, is converted to window units and added to the
            // origin, so the point under the pointer stays under it.
            Point anchorWorld = new Point(
                (mousePoint.X - viewportRect.Left) / viewportRect.Width * windowWidth + actualWindowRect.Left,
                (mousePoint.Y - viewportRect.Top) / viewportRect.Height * windowHeight + actualWindowRect.Top);

            Rect scaled = new Rect(actualWindowRect.Left, actualWindowRect.Top, scaledWidth, scaledHeight);

            Point anchorScreen = new Point(
                (anchorWorld.X - scaled.Left) / scaled.Width * viewportRect.Width + viewportRect.Left,
                (anchorWorld.Y - scaled.Top) / scaled.Height * viewportRect.Height + viewportRect.Top);

            // Example: viewport 100 wide from 0, window from 0 and 1 wide, new width 0.5, pointer
            // at 50 with no movement. Then anchorWorld is 0.5, anchorScreen is 100, the shift is
            // 50 and dmdx is 0.25, so the window becomes 0.25 to 0.75 and 0.5 stays under the
            // pointer.
            double shiftX = (anchorScreen.X - mousePoint.X - dx);
            double shiftY = (anchorScreen.Y - mousePoint.Y - dy);
            double dmdx = (shiftX / viewportRect.Width * scaled.Width);
            double dmdy = (shiftY / viewportRect.Height * scaled.Height);

            scaled = new Rect(scaled.Left + dmdx, scaled.Top + dmdy, scaled.Width, scaled.Height);

            actualWindowRect = scaled;

            target.WindowNotify(actualWindowRect, true);
        }

        /// <summary>
        /// Occurs when pan interaction is starting.
        /// </summary>
        public void OnManipulationStarted(SeriesViewer target, System.Windows.Point point)
        {
            // Pan offsets are measured from this anchor. A zero-sized rectangle serves only to
            // hold a point.
            Anchor = new Rect(point.X, point.Y, 0, 0);
            DragState = new Rect(point.X, point.Y, 0, 0);
        }

        /// <summary>
        /// Keeps the window center fixed and divides width and height by scaleDelta. Example:
        /// window (0.2, 0.2, 0.4, 0.4) with scaleDelta 2 keeps its center at 0.4 and becomes (0.3,
        /// 0.3, 0.2, 0.2). A factor below 1 widens the window, and the result is not clamped to the
        /// unit rectangle.
        /// </summary>
        private void DoScale(SeriesViewer target, double scaleDelta, Point anchor)
        {
            double currentWidth = target.ActualWindowRect.Width;
            double currentHeight = target.ActualWindowRect.Height;
            double centerOriginX = target.ActualWindowRect.Left + currentWidth / 2;
            double centerOriginY = target.ActualWindowRect.Top + currentHeight / 2;

            currentWidth = currentWidth / scaleDelta;
            currentHeight = currentHeight / scaleDelta;

            double originX = centerOriginX - currentWidth / 2;
            double originY = centerOriginY - currentHeight / 2;
                
            target.WindowNotify(new Rect(originX, originY, currentWidth, currentHeight), isWindowChangeContinuous: true);
        }

        /// <summary>
        /// Called when pinching has completed.
        /// </summary>
        /// <param name="target">
        /// The target object that the touch occured against.
        /// </param>
        public void OnPinchCompleted(SeriesViewer target, double p, Point anchor)
        {
            // Applies the final pinch factor with the same rule as OnPinchDelta. It then clears
            // the anchor and the pinching flag so later contacts start fresh.
            SeriesViewerView view = target.View;
            if (view.UseDeltaZoom)
            {
                this.DoDeltaZoom(target, p);
            }
            else
            {
                DoScale(target, p, anchor);
            }
            this.Anchor = Rect.Empty;
            target.Pinching = false;
        }

        /// <summary>
        /// Called when gesture has completed.
        /// </summary>
        /// <param name="target">
        /// The target object that the touch occured against.
        /// </param>
        /// <param name="pt">
        /// The point in screen space where the gesture completed.
        /// </param>
        public void OnGestureCompleted(SeriesViewer target, Point pt)
        {
            // Leaves _ignoreContactUp as it is. OnContactStarted clears it on the next contact
            // outside a pinch.
            target.Pinching = false;
            this.Anchor = Rect.Empty;
            target.HideDragCrosshairAndTooltip();
        }

        /// <summary>
        /// Called when manipulation has been cancelled.
        /// </summary>
        /// <param name="target">
        /// The target object that the touch occured against.
        /// </param>
        /// <param name="pt">
        /// The point in screen space where the gesture completed.
        /// </param>
        public void OnManipulationCancelled(SeriesViewer target, System.Windows.Point pt)
        {
            target.CancelManipulation();
        }

        /// <summary>
        /// Called when zooming is completed.
        /// </summary>
        public void OnZoomCompleted(SeriesViewer target, Point pt,
            double scaleDeltaX, double scaleDeltaY, double isoScaleDelta)
        {
            target.Pinching = false;
            this.Anchor = Rect.Empty;
            target.HideDragCrosshairAndTooltip();
        }

        /// <summary>
        /// Same center-preserving scale as DoScale, based on WindowRect: the origin's offset from
        /// the center is scaled by 1/deltaZoom. Example: WindowRect (0, 0, 1, 1) with deltaZoom 2
        /// has its center at 0.5 and an offset of -0.5, which becomes -0.25, giving (0.25, 0.25,
        /// 0.5, 0.5).
        /// </summary>
        private void DoDeltaZoom(SeriesViewer target, double deltaZoom)
        {
            Rect r = target.WindowRect;

            double scale = 1 / deltaZoom;

            System.Windows.Point center = new System.Windows.Point(r.X + r.Width / 2, r.Y + r.Height / 2);

            System.Windows.Point origin = new System.Windows.Point(r.X - center.X, r.Y - center.Y);

            Rect makeRect = new Rect(origin.X * scale + center.X, origin.Y * scale + center.Y, r.Width * scale, r.Height * scale);

            target.WindowNotify(makeRect, true);
        }

        /// <summary>
        /// Steps the window by a fixed 3 percent per call, however far the ratio moved. A falling
        /// ratio enlarges the window by 1.03 and a rising one shrinks it by 0.97, both about the
        /// center. An unchanged ratio leaves the window alone.
        /// </summary>
        private void DoZoom(SeriesViewer target, double distanceRatio)
        {
            Rect viewportRect = target.ViewportRect;
            Rect r = target.WindowRect;

            double deltaDistance = distanceRatio - this._lastDistanceRatio;

            if (deltaDistance != 0)
            {
                double zoomQuantum = 0.03;
                double zoomScale = deltaDistance < 0 ? (1 + zoomQuantum) : (1 - zoomQuantum);

                System.Windows.Point center = new System.Windows.Point(r.X + r.Width / 2, r.Y + r.Height / 2);

                System.Windows.Point origin = new System.Windows.Point(r.X - center.X, r.Y - center.Y);

                Rect makeRect = new Rect(origin.X * zoomScale + center.X, origin.Y * zoomScale + center.Y, r.Width * zoomScale, r.Height * zoomScale);

                target.WindowNotify(makeRect, true);
            }
        }

        /// <summary>
        /// Occurs when single touch has been initiated on the UI.
        /// </summary>
        public void OnContactStarted(SeriesViewer target, Point pt, bool isFinger)
        {
            // A contact outside a pinch re-enables contact-up handling. During a pinch the flag
            // stays set, so lifting one finger does not commit a drag.
            if (!target.Pinching)
            {
                _ignoreContactUp = false;
            }

            // Scrollbar contacts skip window operations and capture the plot area, so later moves
            // reach the scrollbar branch of OnContactMoved.
            if (target.AreScrollbarsActive && this.ScrollbarManager.ShouldHandleInteraction(pt, isFinger))
            {
                this._isScrollbarDrag = true;
                this.HideHoverEffects(target);
                target.View.PlotAreaCaptureMouse();
                return;
            }

            this.StartWindowOperation(target, pt, isFinger);
            target.OnPlotAreaMouseDown(pt, isFinger);
        }

        /// <summary>
        /// Chooses the interaction state for a new contact and records the anchors it needs.
        /// Dragging and panning also take keyboard focus and capture the pointer, so later moves
        /// and the release come back through this manager.
        /// </summary>
        protected void StartWindowOperation(SeriesViewer target, System.Windows.Point pt, bool isFinger)
        {
            SeriesViewerView view = target.View;
            InteractionState stateToBeEntered = target.ResolveDefaultInteraction(isFinger);

            ModifierKeys keys = view.CurrentModifiers;

            // With no modifiers the viewer's default applies, except that a default of Dragging
            // drops to None when zooming is disabled. A modifier set equal to DragModifier or
            // PanModifier forces that mode, and any other combination gives None.
            if (keys == ModifierKeys.None)
            {
                if (stateToBeEntered == InteractionState.Dragging)
                {
                    stateToBeEntered = target.IsZoomingEnabled() ? stateToBeEntered : InteractionState.None;
                }
                else
                {
                    stateToBeEntered = stateToBeEntered;
                }
            }
            else if (keys == target.DragModifier)
            {
                stateToBeEntered = InteractionState.Dragging;
            }
            else if (keys == target.PanModifier)
            {
                stateToBeEntered = InteractionState.Panning;
            }
            else
            {
                stateToBeEntered = InteractionState.None;
            }

            if (stateToBeEntered == InteractionState.Dragging || stateToBeEntered == InteractionState.Panning)
            {
                target.View.FocusChart();
                target.View.PlotAreaCaptureMouse();
            }

            target.State = stateToBeEntered;
            switch (target.State)
            {
                // Dragging records Anchor, DragState and DragStartPoint at the contact and shows a
                // zero-size drag path. Panning records only Anchor and DragStartPoint. For None
                // nothing is recorded, so earlier values remain.
                case InteractionState.Dragging:
                    {
                        Anchor = new System.Windows.Rect(pt.X, pt.Y, 0, 0);
                        DragState = new System.Windows.Rect(pt.X, pt.Y, 0, 0);
                        DragStartPoint = new System.Windows.Rect(pt.X, pt.Y, 0, 0);
                        view.ShowDragPath();
                        view.UpdateDragPath(Anchor);
                        target.PreviewNotify(System.Windows.Rect.Empty, true);
                        
                    }
                    break;
                case InteractionState.Panning:
                    {
                        Anchor = new System.Windows.Rect(pt.X, pt.Y, 0, 0);
                        DragStartPoint = new System.Windows.Rect(pt.X, pt.Y, 0, 0);
                    }
                    break;
            }

            // Stored both here and on the viewer. Escape during a pan restores this window.
            this.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;
            target.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;
        }

        private Rect WindowRectAtStartOfWindowOperation { get; set; }

        /// <summary>
        /// Called when a keypress occured on the UI.
        /// </summary>
        public bool OnKeyDown(SeriesViewer target, Key key)
        {
            SeriesViewerView view = target.View;
            Rect wr = target.ActualWindowRect;

            // Escape cancels an active pan. The window is restored to its value at the start of
            // the operation only when WindowResponse is Immediate.
            if (target.State == InteractionState.Panning && key == Key.Escape)
            {
                view.CancelMouseInteractions();
                target.State = InteractionState.None;
                target.OnZoomPanInteractionEnding();
                target.PreviewNotify(System.Windows.Rect.Empty, true);
                if (target.WindowResponse == WindowResponse.Immediate)
                {
                    target.WindowNotify(this.WindowRectAtStartOfWindowOperation, true);
                }

                return true;
            }

            // Escape cancels a drag zoom by dropping the drag path and the preview. A drag zoom is
            // applied to the window only in OnContactCompleted.
            if (target.State == InteractionState.Dragging && key == Key.Escape)
            {
                view.CancelMouseInteractions();
                target.State = InteractionState.None;
                target.OnZoomPanInteractionEnding();
                view.HideDragPath();
                target.PreviewNotify(System.Windows.Rect.Empty, true);
                return true;
            }

            Rect newWindow = Rect.Empty;

            bool eventHandled = false;

            switch (key)
            {
                // Home resets the window to the unit rectangle. The page keys grow or shrink the
                // window by 20 percent about its center: from (0.2, 0.2, 0.5, 0.5), PageDown gives
                // (0.15, 0.15, 0.6, 0.6) and PageUp gives (0.25, 0.25, 0.4, 0.4). Neither result
                // is clamped.
                case Key.Home:
                    eventHandled = true;
                    newWindow = new Rect(0, 0, 1, 1);
                    break;
                case Key.PageDown:
                    eventHandled = true;
                    newWindow = new Rect(wr.Left - 0.1 * wr.Width, wr.Top - 0.1 * wr.Height, 1.2 * wr.Width, 1.2 * wr.Height);
                    break;
                case Key.PageUp:
                    eventHandled = true;
                    newWindow = new Rect(wr.Left + 0.1 * wr.Width, wr.Top + 0.1 * wr.Height, 0.8 * wr.Width, 0.8 * wr.Height);
                    break;
                // Arrow keys pan by a tenth of the window and are clamped so the window does not
                // pass the edge. With Control they move keyboard focus instead. Example for Left:
                // a left edge of 0.02 with width 0.5 moves to -0.03, and subtracting min(-0.03, 0)
                // brings it back to 0.
                case Key.Left:
                    if (view.CurrentModifiers == ModifierKeys.Control)
                    {
                        eventHandled = true;
                        this.MoveFocusLeft(target);
                    }
                    else
                    {
                        eventHandled = true;
                        newWindow = new Rect(wr.Left - 0.1 * wr.Width, wr.Top, wr.Width, wr.Height);
                        newWindow.X -= Math.Min(newWindow.Left, 0);
                    }
                    break;
                // Right-edge clamp: a left edge of 0.55 with width 0.5 moves to 0.6, putting the
                // right edge at 1.1. Subtracting the 0.1 overhang sets the left edge to 0.5, so
                // the right edge sits at 1.
                case Key.Right:
                    if (view.CurrentModifiers == ModifierKeys.Control)
                    {
                        eventHandled = true;
                        this.MoveFocusRight(target);
                    }
                    else
                    {
                        eventHandled = true;
                        newWindow = new Rect(wr.Left + 0.1 * wr.Width, wr.Top, wr.Width, wr.Height);
                        newWindow.X -= Math.Max(newWindow.Right - 1, 0);
                    }

                    break;
                // Space raises selection for each focused item. With nothing focused the key is
                // not reported as handled.
                case Key.Space:
                    if (target.FocusedSeriesItems.Count > 0)
                    {
                        eventHandled = true;
                        foreach (var focusedItem in target.FocusedSeriesItems)
                        {
                            target.OnSelectingItem(focusedItem.Series, focusedItem.Item);
                        }
                    }

                    break;
                case Key.Up:
                    if (view.CurrentModifiers == ModifierKeys.Control)
                    {
                        eventHandled = true;
                        this.MoveFocusPreviousSeries(target);
                    }
                    else
                    {
                        eventHandled = true;
                        newWindow = new Rect(wr.Left, wr.Top - 0.1 * wr.Height, wr.Width, wr.Height);
                        newWindow.Y -= Math.Min(newWindow.Top, 0);
                    }
                    break;
                case Key.Down:
                    if (view.CurrentModifiers == ModifierKeys.Control)
                    {
                        eventHandled = true;
                        this.MoveFocusNextSeries(target);
                    }
                    else
                    {
                        eventHandled = true;
                        newWindow = new Rect(wr.Left, wr.Top + 0.1 * wr.Height, wr.Width, wr.Height);
                        newWindow.Y -= Math.Max(newWindow.Bottom - 1, 0);                        
                    }
                    break;
            }

            // No notification is sent for keys that set no window, or for moves the clamp turned
            // into no change, such as Left when the window is already at the left edge.
            if (!newWindow.IsEmpty && newWindow != wr)
            {
                target.WindowNotify(newWindow, true);
            }

            return eventHandled;
        }

        /// <summary>
        /// Moves keyboard focus to the next item of the focused series, looking only at the first
        /// focused entry and replacing the focus list with a single entry. With nothing focused it
        /// focuses the first item of the first series. It stops at the last item without wrapping,
        /// and does nothing if the focused item is no longer in the items source.
        /// </summary>
        private void MoveFocusRight(SeriesViewer target)
        {
            ChartSelection focus = null;
            if (target.FocusedSeriesItems.Count > 0)
            {
                focus = target.FocusedSeriesItems[0];
            }
            Series series = null;
            if (focus != null)
            {
                series = focus.Series;
            }

            if (series == null)
            {
                if (target.Series.Count == 0)
                {
                    return;
                }

                series = target.Series[0];
            }

            if (series != null && series.FastItemsSource != null)
            {
                if (focus == null)
                {
                    if (series.FastItemsSource.Count == 0)
                    {
                        return;
                    }

                    ChartSelection firstSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[0] };
                    target.FocusedSeriesItems.Clear();
                    target.FocusedSeriesItems.Add(firstSelection);
                    return;
                }

                int check5 = series.FastItemsSource.IndexOf(focus.Item);

                if (check5 == -1)
                {
                    return;
                }

                check5++;

                if (check5 > series.FastItemsSource.Count - 1)
                {
                    return;
                }

                ChartSelection nextSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[check5] };
                target.FocusedSeriesItems.Clear();
                target.FocusedSeriesItems.Add(nextSelection);
            }
        }

        /// <summary>
        /// Mirror of MoveFocusRight that moves to the previous item and stops at index 0.
        /// </summary>
        private void MoveFocusLeft(SeriesViewer target)
        {
            ChartSelection focus = null;
            if (target.FocusedSeriesItems.Count > 0)
            {
                focus = target.FocusedSeriesItems[0];
            }
            Series series = null;
            if (focus != null)
            {
                series = focus.Series;
            }

            if (series == null)
            {
                if (target.Series.Count == 0)
                {
                    return;
                }

                series = target.Series[0];
            }

            if (series != null && series.FastItemsSource != null)
            {
                if (focus == null)
                {
                    if (series.FastItemsSource.Count == 0)
                    {
                        return;
                    }

                    ChartSelection firstSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[0] };
                    target.FocusedSeriesItems.Clear();
                    target.FocusedSeriesItems.Add(firstSelection);
                    return;
                }

                int check5 = series.FastItemsSource.IndexOf(focus.Item);

                if (check5 == -1)
                {
                    return;
                }

                check5--;

                if (check5 < 0)
                {
                    return;
                }

                ChartSelection nextSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[check5] };
                target.FocusedSeriesItems.Clear();
                target.FocusedSeriesItems.Add(nextSelection);
            }
        }

        /// <summary>
        /// Moves focus to the series before the focused one and keeps the item index, so the same
        /// position is focused in the neighbouring series. An index past the end of that series'
        /// items falls back to 0. A series without an items source is focused with a null item. At
        /// the first series, or with no focus, nothing happens.
        /// </summary>
        private void MoveFocusPreviousSeries(SeriesViewer target)
        {
            ChartSelection focus = null;
            if (target.FocusedSeriesItems.Count > 0)
            {
                focus = target.FocusedSeriesItems[0];
            }
            Series series = null;
            if (focus != null)
            {
                series = focus.Series;
            }

            if (series == null)
            {
                if (target.Series.Count == 0)
                {
                    return;
                }

                series = target.Series[0];
            }

            if (series != null)
            {
                int check5 = target.Series.IndexOf(series);

                if (check5 == -1)
                {
                    return;
                }

                int itemIndex = 0;

                if (focus != null && focus.Item != null && series.FastItemsSource != null)
                {
                    itemIndex = series.FastItemsSource.IndexOf(focus.Item);

                    if (itemIndex == -1)
                    {
                        itemIndex = 0;
                    }
                }

                check5--;

                if (check5 < 0)
                {
                    return;
                }

                series = target.Series[check5];

                if (series.FastItemsSource == null)
                {
                    ChartSelection emptySelection = new ChartSelection { Series = series, Item = null };
                    target.FocusedSeriesItems.Clear();
                    target.FocusedSeriesItems.Add(emptySelection);
                    return;
                }

                if (itemIndex > series.FastItemsSource.Count - 1)
                {
                    itemIndex = 0;
                }

                ChartSelection nextSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[itemIndex] };
                target.FocusedSeriesItems.Clear();
                target.FocusedSeriesItems.Add(nextSelection);
            }
        }

        /// <summary>
        /// Mirror of MoveFocusPreviousSeries that moves to the following series and stops at the
        /// last one.
        /// </summary>
        private void MoveFocusNextSeries(SeriesViewer target)
        {
            ChartSelection focus = null;
            if (target.FocusedSeriesItems.Count > 0)
            {
                focus = target.FocusedSeriesItems[0];
            }
            Series series = null;
            if (focus != null)
            {
                series = focus.Series;
            }

            if (series == null)
            {
                if (target.Series.Count == 0)
                {
                    return;
                }

                series = target.Series[0];
            }

            if (series != null)
            {
                int check5 = target.Series.IndexOf(series);

                if (check5 == -1)
                {
                    return;
                }

                int itemIndex = 0;

                if (focus != null && focus.Item != null && series.FastItemsSource != null)
                {
                    itemIndex = series.FastItemsSource.IndexOf(focus.Item);

                    if (itemIndex == -1)
                    {
                        itemIndex = 0;
                    }
                }

                check5++;

                if (check5 > target.Series.Count - 1)
                {
                    return;
                }

                series = target.Series[check5];

                if (series.FastItemsSource == null)
                {
                    ChartSelection emptySelection = new ChartSelection { Series = series, Item = null };
                    target.FocusedSeriesItems.Clear();
                    target.FocusedSeriesItems.Add(emptySelection);
                    return;
                }

                if (itemIndex > series.FastItemsSource.Count - 1)
                {
                    itemIndex = 0;
                }

                ChartSelection nextSelection = new ChartSelection { Series = series, Item = series.FastItemsSource[itemIndex] };
                target.FocusedSeriesItems.Clear();
                target.FocusedSeriesItems.Add(nextSelection);
            }
        }

        /// <summary>
        /// Called when a mouse wheel message has been received on the UI.
        /// </summary>
        public bool OnMouseWheel(SeriesViewer target, System.Windows.Point pt, double delta)
        {
            SeriesViewerView view = target.View;
            Rect wr = target.ActualWindowRect;

            // Wheel input outside the viewport is reported as unhandled.
            if (target.ViewportRect.Left > pt.X || target.ViewportRect.Right < pt.X || target.ViewportRect.Top > pt.Y || target.ViewportRect.Bottom < pt.Y)
            {
                return false;
            }

            // The pointer's window-space position becomes the zoom center. Each edge moves toward
            // it by factor d = 1 - delta, with delta clamped to ±0.5, so d lies between 0.5 and
            // 1.5. Example: window (0, 0, 1, 1), viewport 100 wide from 0, pointer at 25, delta
            // 0.2: cX is 0.25 and d is 0.8, so left becomes 0.05 and right 0.85. Edges are clamped
            // to 0 and 1, so zooming out stops at the full extent.
            double cX = wr.Left + wr.Width * (pt.X - target.ViewportRect.Left) / target.ViewportRect.Width;
            double cY = wr.Top + wr.Height * (pt.Y - target.ViewportRect.Top) / target.ViewportRect.Height;
            double d = 1 - MathUtil.Clamp(delta, -0.5, 0.5);

            double l = Math.Max(0, cX - d * (cX - wr.Left));
            double b = Math.Min(1, cY + d * (wr.Bottom - cY));
            double r = Math.Min(1, cX + d * (wr.Right - cX));
            double t = Math.Max(0, cY - d * (cY - wr.Top));

            // This method starts the zoom-pan interaction but never ends it. Ending tiled zoom is
            // left to the view's delayed call, with a delay of 1000.
            target.OnZoomPanInteractionStarting(true);
            this.DeferEndToTiledZoom(target, 1000);
            target.WindowNotify(new Rect(l, t, r - l, b - t), true);

            // Tells the caller whether the wheel was consumed. When zooming is disabled it reports
            // unhandled even though WindowNotify has already been called.
            return target.IsZoomingEnabled();
        }

        private void DeferEndToTiledZoom(SeriesViewer target, int delay)
        {
            target.View.DeferEndToTiledZoom(delay);
        }

        /// <summary>
        /// Called when a user double-taps the control.
        /// </summary>
        public void OnDoubleTap(SeriesViewer target, System.Windows.Point pt)
        {
            // Shrinks the window to 70 percent about the tapped point and clamps the edges to 0
            // and 1. Example: window (0, 0, 1, 1), viewport 200 wide, tap at x 100: cX is 0.5, so
            // left becomes 0.15 and right 0.85.
            Rect wr = target.ActualWindowRect;

            double cX = wr.Left + wr.Width * pt.X / target.ViewportRect.Width;
            double cY = wr.Top + wr.Height * pt.Y / target.ViewportRect.Height;
            double d = 0.7;

            double l = Math.Max(0, cX - d * (cX - wr.Left));
            double b = Math.Min(1, cY + d * (wr.Bottom - cY));
            double r = Math.Min(1, cX + d * (wr.Right - cX));
            double t = Math.Max(0, cY - d * (cY - wr.Top));

            target.WindowNotify(new Rect(l, t, r - l, b - t), true);
        }

        /// <summary>
        /// Clears the visible tiles and redisplays them.
        /// </summary>
        public void ClearVisibleTiles(SeriesViewer target)
        {
            this.TileManager.ClearVisible();
        }

        /// <summary>
        /// Null until StartTileZoom first runs.
        /// </summary>
        internal TileZoomManager TileManager
        {
            get
            {
                return this._tileManager;
            }
        }

        /// <summary>
        /// When the series is a layer, the selection is recorded against its layer parent, so an
        /// item picked on a layer and on its parent refers to the same entry. An entry that
        /// SelectedSeriesItems.Contains already finds is not added again.
        /// </summary>
        public void AddToSelection(Series target, object item, int index)
        {
            if (target.LayerParent != null)
            {
                target = target.LayerParent;
            }
            ChartSelection added = new ChartSelection { Item = item, Series = target };

            if (target.SeriesViewer.SelectedSeriesItems.Contains(added))
            {
                return;
            }

            target.SeriesViewer.SelectedSeriesItems.Add(added);
        }

        /// <summary>
        /// Mirror of AddToSelection. Removing an entry that is not selected does nothing.
        /// </summary>
        public void RemoveFromSelection(Series target, object item, int index)
        {
            if (target.LayerParent != null)
            {
                target = target.LayerParent;
            }

            ChartSelection removed = new ChartSelection { Item = item, Series = target };

            if (target.SeriesViewer.SelectedSeriesItems.Contains(removed) == false)
            {
                return;
            }

            target.SeriesViewer.SelectedSeriesItems.Remove(removed);
        }

        /// <summary>
        /// Reproduces hover at a point without real pointer input. It hit-tests the viewer and,
        /// when nothing is hit, raises leave on the series currently marked as under the pointer.
        /// It then runs plot hover and raises enter on a hit series that is not already marked as
        /// hovered.
        /// </summary>
        public void SimulateHover(SeriesViewer target, Point point)
        {
            object visualContainer = null;
            object currentlyOverItem = null;
            Series currentSeries = null;

            currentSeries = target.View.GetCurrentSeriesOver();

            HitTestResult hit = VisualTreeHelper.HitTest(target, point);

            Series hitSeries = null;

            if (hit != null)
            {
                hitSeries = hit.VisualHit as Series;

            }

                    if (hit == null || hit.VisualHit == null)
                    {
                        if (currentSeries != null && currentSeries.SeriesInteractionManager.MouseIsOver)
                        {
                            currentSeries.SeriesInteractionManager.OnMouseLeave(currentSeries, point, null, null, false);
                        }
                    }
                    

            visualContainer = hit != null ? hit.VisualHit : null;

            if (target != null)
            {
                target.SimulatePlotHover(point);
            }

                if (hitSeries != null && hitSeries.SeriesInteractionManager.MouseIsOver == false)
                {
                    hitSeries.SeriesInteractionManager.OnMouseEnter(hitSeries, point, visualContainer, currentlyOverItem, false);
                }

            
        }

        /// <summary>
        /// Moves each series' cursor and the data legends to the crosshair point, then positions or
        /// hides the crosshair lines. CrosshairPoint is in window space, so a point outside 0 to 1,
        /// or any point when not all series can display annotations, is passed on as NaN.
        /// </summary>
        public void RenderCrosshairs(SeriesViewer target)
        {
            Point pt = target.CrosshairPoint;
            Point oldCrosshair = pt;
            SeriesViewerView view = target.View;

            bool allCanDisplayAnnotations = target.AllCanDisplayAnnotations();

            if (!allCanDisplayAnnotations)
            {
                oldCrosshair = new Point(Double.NaN, Double.NaN);
            }

            if (oldCrosshair.X < 0 || oldCrosshair.X > 1 || oldCrosshair.Y < 0 || oldCrosshair.Y > 1)
            {
                oldCrosshair = new Point(Double.NaN, Double.NaN);
            }

            for (int i = 0; i < target.Series.Count; i++)
            {
                target.Series[i].MoveCursorPoint(oldCrosshair);
            }
            target.NotifyDataLegendsCursorPositionChanged(oldCrosshair);

            // Lines are drawn only when the state is idle, the default crosshair is enabled,
            // crosshairs are visible or activated, no pinch is running and changes are not
            // suppressed.
            bool willDisplayCrosshairs = target.State == InteractionState.None && !target.IsDefaultCrosshairDisabled && (target.CrosshairsVisible || target.AreCrossHairsActivated)
                && !target.Pinching && !target.SuppressCrosshairChange;

            Rect r = target.ViewportRect;

                if (willDisplayCrosshairs && !double.IsNaN(pt.X) && !r.IsEmpty)
                {
                    // Converts window space to viewport pixels. Example: window left 0.25 and
                    // width 0.5, pt.X 0.5 and a viewport 400 wide give x = 200, the middle of the
                    // plot. The info box is shifted by the same offset.
                    double x = r.Width * (pt.X - target.ActualWindowRect.Left) / target.ActualWindowRect.Width;

                    view.UpdateVerticalCrosshair(r.Left + x, r.Top, r.Left + x, r.Bottom);
                    view.ShowVerticalCrosshair();
                    view.UpdateInfoBoxXTranslation(x);
                }
                else
                {
                    view.HideVerticalCrosshair();
                }

                if (willDisplayCrosshairs && !double.IsNaN(pt.Y) && !r.IsEmpty)
                {
                    double y = r.Height * (pt.Y - target.ActualWindowRect.Top) / target.ActualWindowRect.Height;

                    view.UpdateHorizontalCrosshair(r.Left, r.Top + y, r.Right, r.Top + y);
                    view.ShowHorizontalCrosshair();
                }
                else
                {
                    view.HideHorizontalCrosshair();
                }
            
        }

        /// <summary>
        /// Sets the cursor, tooltip and visual state for the new interaction state and re-renders
        /// the crosshairs. RenderCrosshairs hides the lines in any state other than None.
        /// </summary>
        public void OnStateChanged(SeriesViewer target)
        {
            switch (target.State)
            {
                case InteractionState.None:
                    target.View.SetDefaultCursor();
                    this.RenderCrosshairs(target);
                    target.View.GoToIdleState();
                    break;
                case InteractionState.Dragging:
                    target.View.SetHandCursor();
                    target.View.HideTooltip();
                    this.RenderCrosshairs(target);
                    target.View.GoToDraggingVisualState();
                    break;
                case InteractionState.Panning:
                    target.View.SetHandCursor();
                    target.View.HideTooltip();
                    this.RenderCrosshairs(target);
                    target.View.GoToPanningVisualState();
                    break;
            }
        }

        /// <summary>
        /// Shows the drag tooltip while the point lies between 0 and the viewport's width and
        /// height. Once the point leaves that area, the crosshair and tooltip are hidden.
        /// </summary>
        public void OnDragDelta(SeriesViewer target, Point point)
        {
            if (point.X >= 0 && point.Y >= 0 && point.X <= target.ViewportRect.Width && point.Y <= target.ViewportRect.Height)
            {
                this.ShowDragTooltip(target, point);
            }
            else
            {
                target.HideDragCrosshairAndTooltip();
            }
        }

        /// <summary>
        /// Rebuilds the info box only when crosshairs are activated. Stacked series contribute
        /// through their visible sub-series and those sub-series' visible layers. Layered series
        /// contribute themselves and their visible layers, and other series contribute when
        /// visible. Each one adds its lines through AddToInfoBox.
        /// </summary>
        private void ShowDragTooltip(SeriesViewer target, Point pt)
        {
            SeriesViewerView view = target.View;

            if (target.IsDefaultTooltipDisabled || target.IsDefaultCrosshairDisabled)
            {
                return;
            }

            if (target.AreCrossHairsActivated)
            {
                var tooltipsHitTested = true;

                view.ClearInfoBox(tooltipsHitTested);
                foreach (Series s in target.Series)
                {
                    if (s.IsStacked)
                    {
                        s.ForSubVisualSeries(delegate(Series subSeries)
                        {
                            if (subSeries.Visibility == System.Windows.Visibility.Visible)
                            {
                                subSeries.ShowTooltip(pt, view.AddToInfoBox);
                            }

                            if (subSeries.HasLayers)
                            {
                                subSeries.ForLayers(delegate(Series layer)
                                {
                                    if (layer.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        layer.ShowTooltip(pt, view.AddToInfoBox);
                                    }
                                    return true;
                                });
                            }
                            return true;
                        });

                    }
                    else if (s.HasLayers)
                    {
                        if (s.Visibility == System.Windows.Visibility.Visible && s.Visibility == System.Windows.Visibility.Visible)
                        {
                            s.ShowTooltip(pt, view.AddToInfoBox);
                        }

                        s.ForLayers(delegate(Series layer)
                        {
                            if (layer.Visibility == System.Windows.Visibility.Visible)
                            {
                                layer.ShowTooltip(pt, view.AddToInfoBox);
                            }
                            return true;
                        });
                    }
                    else if (s.Visibility == System.Windows.Visibility.Visible)
                    {
                        s.ShowTooltip(pt, view.AddToInfoBox);
                    }
                }

                view.ShowInfoBox();
            }
        }

        /// <summary>
        /// When crosshairs, drag crosshairs or an annotation layer are enabled, a hold switches
        /// from zoom or pan to crosshair mode. The zoom-pan interaction ends, the anchor moves to
        /// the hold point and the state returns to None, so ShouldAllowPan stops further moves from
        /// panning.
        /// </summary>
        private void ShowDragCrosshair(SeriesViewer target, Point pt)
        {

            if (target.CrosshairsVisible || target.IsDragCrosshairEnabled || target.IsAnnotationLayerPresent)
            {
                target.AreCrossHairsActivated = true;
                target.OnZoomPanInteractionEnding();
                this.Anchor = new Rect(pt.X, pt.Y, 0, 0);
                this.DragState = new Rect(pt.X, pt.Y, 0, 0);
                target.State = InteractionState.None;
                target.CrosshairNotify(target.ToWorld(pt));
            }

            
        }

        /// <summary>
        /// Order matters: ShowDragTooltip does nothing until ShowDragCrosshair has activated the
        /// crosshairs, and rendering then draws them at the hold point.
        /// </summary>
        public void OnPlotAreaHold(SeriesViewer target, Point pt)
        {
            ShowDragCrosshair(target, pt);
            ShowDragTooltip(target, pt);
            this.RenderCrosshairs(target);
        }

        public void OnDragStarted(SeriesViewer target, Point pt, bool isFinger)
        {
            // While crosshairs are active, a drag does not start a zoom or pan.
            if (!target.AreCrossHairsActivated)
            {
                StartWindowOperation(target, pt, isFinger);
            }
        }

        public void OnDragCompleted(SeriesViewer target, Point point)
        {
            // Clearing DragStartPoint ends the tap-distance measurement for this contact.
            DragStartPoint = System.Windows.Rect.Empty;
            target.HideDragCrosshairAndTooltip();
        }

        internal System.Windows.Rect DragStartPoint { get; set; }

        /// <summary>
        /// Pans while in the panning state, or while the view is scaling unless crosshairs are
        /// active.
        /// </summary>
        private bool ShouldAllowPan(SeriesViewer target)
        {
            bool isPanning = target.State == InteractionState.Panning;
            bool isAxisScaling = target.View.Scaling && !target.AreCrossHairsActivated;

            bool shouldAllowPan = isPanning || isAxisScaling;

            return shouldAllowPan;
        }

        /// <summary>
        /// True when any listed condition holds. In that case each move updates the window
        /// directly; otherwise only the preview rectangle follows the pointer until release.
        /// </summary>
        private bool ShouldImmediatePan(SeriesViewer target, bool isFinger)
        {
            bool shouldImmediatePan = target.WindowResponse == WindowResponse.Immediate 
                                        | isFinger 
                                        || target.ActualUseTiledZooming 
                                        || target.View.Scaling 
                                        || target.View.Translating;

            return shouldImmediatePan;
        }

        /// <summary>
        /// Drag-zoom previews are suppressed while the view is scaling.
        /// </summary>
        private bool ShouldAllowDragZoom(SeriesViewer target)
        {
            bool allowDragZoom = target.State == InteractionState.Dragging && !target.View.Scaling;
            return allowDragZoom;
        }

        public void OnContactMoved(SeriesViewer target, Point pt, bool isFinger)
        {
            SeriesViewerView view = target.View;
            
            if (this._isScrollbarDrag)
            {
                target.ScrollbarManager.OnScrollbarDrag(pt, isFinger);
                return;
            }

            // When no anchor is set, a finger move starts the window operation here, at the
            // current point.
            if (Anchor.IsEmpty && isFinger)
            {
                StartWindowOperation(target, pt, isFinger);
            }

            // Movement is measured from DragStartPoint, so small jitter still counts as a tap.
            // isContinuous needs one axis past the threshold, and isCrosshair needs both. Example
            // with a finger: a move of 12 by 5 is continuous but not crosshair, while 12 by 11 is
            // both.
            double distanceThreshold = DRAG_DISTANCE_NEAR;
            
            if (isFinger) 
            {
                distanceThreshold = DRAG_DISTANCE;
            }

            bool isCrosshair = false;
            bool isContinuous = false;
            Rect inputRect = new Rect(new Point(Anchor.X, Anchor.Y), pt);
            // Stays zero-sized when DragStartPoint is unset, so no movement is detected.
            Rect tapRect = new Rect(0, 0, 0, 0);

            if (!DragStartPoint.IsEmpty)
            {
                tapRect = new Rect(new Point(DragStartPoint.X, DragStartPoint.Y), pt);
            }

            if (tapRect.Width > distanceThreshold || tapRect.Height > distanceThreshold)
            {
                isContinuous = true;
            }

            if (tapRect.Width > distanceThreshold && tapRect.Height > distanceThreshold)
            {
                // Once both axes pass the threshold, each series view finishes its touch-up
                // handling at the pointer.
                isCrosshair = true;

                foreach (var series in target.Series)
                {
                    series.View.FinishTouchUp(pt, null);
                }
            }

            if (!target.Pinching)
            {
                if (isCrosshair)
                {
                    _ignoreContactUp = false;
                }
            }

            if (!target.Pinching)
            {
                // The crosshair always follows a mouse. A finger moves it only when crosshairs are
                // activated.
                if (target.AreCrossHairsActivated || !isFinger)
                {
                    target.CrosshairNotify(target.ToWorld(pt));
                }
            }

            // A drag zoom is only previewed until release. Once the anchor-to-pointer rectangle
            // passes the threshold on both axes, it is converted to window space as the preview;
            // before that the preview is cleared.
            if (ShouldAllowDragZoom(target))
            {
                if (isCrosshair)
                {
                    Rect zoomWindowScreenSpace = target.ToWorld(inputRect);
                    target.PreviewNotify(zoomWindowScreenSpace, true);
                }
                else
                {
                    target.PreviewNotify(System.Windows.Rect.Empty, true);
                }
                target.OnCheckDragZoomStarting(isContinuous);
                view.UpdateDragPath(inputRect);
            }

            Rect viewportRect = target.ViewportRect;
            Rect converted = target.ActualWindowRect;

            if (ShouldAllowPan(target))
            {
                // The anchor-to-pointer distance in viewport pixels is converted to window units
                // and applied in the opposite direction. Example: window 0.5 wide, viewport 500
                // wide, pointer 100 pixels right of the anchor: the origin moves left by 0.1.
                double originX = converted.Left + converted.Width * (Anchor.X - pt.X) / viewportRect.Width;
                double originY = converted.Top + converted.Height * (Anchor.Y - pt.Y) / viewportRect.Height;

                Rect offsetRect = new Rect(originX, originY, converted.Width, converted.Height);

                // An immediate pan moves the window and resets the anchor to the pointer, so each
                // move applies only its own increment. Otherwise the anchor stays fixed and the
                // preview shows the total offset.
                if (ShouldImmediatePan(target, isFinger))
                {
                    if (tapRect.Width != 0 || tapRect.Height != 0)
                    {
                        target.OnZoomPanInteractionStarting(isContinuous);
                    }


                    target.PreviewNotify(System.Windows.Rect.Empty, true);

                    target.WindowNotify(offsetRect, true);

                    Anchor = new System.Windows.Rect(pt, new Size(0, 0));
                    DragState = new System.Windows.Rect(pt, new Size(0, 0));
                }
                else
                {
                    target.PreviewNotify(offsetRect, true);
                }
            }

            // DragState always tracks the latest pointer position.
            DragState = new System.Windows.Rect(pt, new Size(0, 0));
            view.CheckInteractionCompleted(pt);
        }

        public void OnContactCompleted(SeriesViewer target, Point pt, bool isFinger, bool isSecondaryFinger)
        {
            SeriesViewerView view = target.View;
            double distanceThreshold = DRAG_DISTANCE_NEAR;

            if (isFinger)
            {
                distanceThreshold = DRAG_DISTANCE;
            }

            Rect viewportRect = target.ViewportRect;
            Rect converted = target.ActualWindowRect;

            // Check for a secondary finger, otherwise in a multi-touch scenario the first finger would end the scrollbar drag.
            if (!isSecondaryFinger && this._isScrollbarDrag)
            {
                this.ScrollbarManager.OnScrollbarDragComplete(pt, isFinger);
                this._isScrollbarDrag = false;

                view.CompleteMouseCapture();
                return;
            }
            

            // Skipped for the contact-up that ends a pinch. A drag zoom is committed only when the
            // anchor-to-pointer rectangle passes the threshold on both axes. Example with a mouse:
            // a drag of 50 by 1 just hides the path and leaves the window unchanged.
            if (!_ignoreContactUp)
            {
                bool isContinuous = false;
                Rect inputRect = new Rect(new Point(Anchor.X, Anchor.Y), pt);

                if (inputRect.Width > distanceThreshold && inputRect.Height > distanceThreshold)
                {
                    isContinuous = true;
                }

                if (target.State == InteractionState.Dragging)
                {
                    target.OnCheckDragZoomEnding();
                    view.HideDragPath();

                    if (isContinuous)
                    {
                        target.WindowNotify(target.ToWorld(inputRect), true);
                    }
                }

                // Commits the offset from Anchor. After an immediate pan the anchor was reset on
                // the last move, so only the remaining distance is applied; after a deferred pan
                // this is the whole movement.
                if (target.State == InteractionState.Panning)
                {
                    double originX = converted.Left + converted.Width * (Anchor.X - pt.X) / viewportRect.Width;
                    double originY = converted.Top + converted.Height * (Anchor.Y - pt.Y) / viewportRect.Height;

                    Rect offsetRect = new Rect(originX, originY, converted.Width, converted.Height);

                    target.WindowNotify(offsetRect, true);
                }
            }


            // If the contact moved past the threshold, crosshair changes are suppressed while the
            // state returns to None. Any crosshair rendering during that reset then hides the
            // lines instead of drawing them at the release point. The flag is cleared right
            // afterwards.
            bool allowCrosshair = false;
            Rect tapRect = new Rect(new Point(DragStartPoint.X, DragStartPoint.Y), pt);
            if (tapRect.Width > distanceThreshold || tapRect.Height > distanceThreshold)
            {
                allowCrosshair = true;
            }

            if (allowCrosshair)
            {
                target.SuppressCrosshairChange = true;
            } 

            target.State = InteractionState.None;
            target.PreviewNotify(System.Windows.Rect.Empty, true);
            view.CompleteMouseCapture();
            target.SuppressCrosshairChange = false;

            // When a finger is released, its tooltip and crosshair lines are hidden.
            if (isFinger)
            {
                view.HideTooltip();
                view.HideHorizontalCrosshair();
                view.HideVerticalCrosshair();
            }

            target.HideDragCrosshairAndTooltip();
            
            
            target.OnZoomPanInteractionEnding();
            target.OnPlotAreaMouseUp(pt, isFinger, isSecondaryFinger);
        }

        /// <summary>
        /// Called when the PreferHigherResolutionTiles changes on the target.
        /// </summary>
        /// <param name="target">The target the property changes on.</param>
        public void OnPreferHigherResolutionTilesChanged(SeriesViewer target)
        {
            // Takes effect only once the tile manager exists. StartTileZoom applies the same
            // setting when it creates the manager.
            if (null != this.TileManager)
            {
                this.TileManager.RoundDown = !target.PreferHigherResolutionTiles;
            }
        }

        /// <summary>
        /// Clears the tile zoom cache on the target.
        /// </summary>
        public void ClearTileZoomCache(SeriesViewer target)
        {
            // Does nothing before the first tiled zoom.
            if (this._tileManager == null)
            {
                return;
            }

            this.TileManager.ClearTileCache();
        }

        /// <summary>
        /// Immediately ends tile zoom and clears the cache.
        /// </summary>
        public void DeferredClearOfTileZoomCache(SeriesViewer target)
        {
            // Clears the cache through the viewer, then releases the axes from tiled-zoom mode.
            target.ClearTileZoomCache();
            target.ReleaseAxesFromTiledZoom();
        }

        public void OnZoomPanInteractionStarting(SeriesViewer target)
        {
            // Tiled zooming starts through the viewer before the view is told the interaction is
            // starting. Ending follows the same order.
            target.StartTiledZoomingIfNecessary();
            target.View.OnZoomPanInteractionStarting();
        }

        public void StartTiledZoomIfNecessary(SeriesViewer target)
        {
            // The running flag makes repeat calls do nothing until EndTiledZoomIfRunning clears
            // it.
            if (target.ActualUseTiledZooming && !this.IsTileZoomRunning)
            {
                this.IsTileZoomRunning = true;
                this.StartTileZoom(target);
            }
        }

        public void OnZoomPanInteractionEnding(SeriesViewer target)
        {
            target.EndTiledZoomingIfRunning();
            target.View.OnZoomPanInteractionEnding();
        }

        public void EndTiledZoomIfRunning(SeriesViewer target)
        {
            if (this.IsTileZoomRunning)
            {
                this.EndTileZoom(target);
                this.IsTileZoomRunning = false;
            }
        }

        /// <summary>
        /// Creates the tile manager on first use with the viewer's cache size and rounding
        /// preference. While tiling runs, the viewer ignores window changes and its axes are
        /// prepared for tiling. Any deferred cache clear or deferred end pending in the view is
        /// cancelled.
        /// </summary>
        private void StartTileZoom(SeriesViewer target)
        {
            if (this._tileManager == null)
            {

                this._tileManager = new TileZoomManager(target, true, target.ActualZoomTileCacheSize);
                this._tileManager.RoundDown = !target.PreferHigherResolutionTiles;
                
            }

            target.IgnoreWindowChanges = true;
            target.PrepareAxesForTiledZoom();
            this._tileManager.Start();

            target.View.CancelDeferredCacheClear();
            target.View.CancelEndToTiledZoom();
        }

        /// <summary>
        /// Undoes StartTileZoom: window changes are honoured again, the view and tile manager stop
        /// tiling, and all content is refreshed. Clearing the tile cache is deferred, not done
        /// immediately.
        /// </summary>
        internal void EndTileZoom(SeriesViewer target)
        {
            if (this._tileManager != null)
            {
                target.IgnoreWindowChanges = false;
                target.View.OnTileZoomEnding();

                this._tileManager.End();
                target.RefreshAllContentAfterTiledZoom();

                target.View.DeferCacheClear();
            }
        }
    }
}
