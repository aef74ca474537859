namespace Infragistics.Controls.Charts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using Infragistics;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// Understands how to update scrollbars based on 1) Changes to the mode ( <see cref="OnHorizontalScrollbarModeChanged(SeriesViewerScrollbarMode)"/> and <see cref="OnVerticalScrollbarModeChanged(SeriesViewerScrollbarMode)"/>,
    /// 2) Changes to the appearance ( <see cref="UpdateBarAppearance(SeriesViewer, Brush, Brush, Brush, Brush, double, double, double, double)"/> ),
    /// 3) Changes to the layout ( <see cref="UpdateVerticalScrollbarPosition(SeriesViewerVerticalScrollbarPosition)"/>, <see cref="UpdateHorizontalScrollbarPosition(SeriesViewerHorizontalScrollbarPosition)"/>, <see cref="UpdateBarDimensions(SeriesViewer, double, double, double, bool, double, double, double, double, double, bool, double, double)"/>.
    /// 4) Updates to the identity values ( <see cref="UpdateScrollbars(SeriesViewer, Rect, Rect, Rect, Rect)"/> ) or 
    /// 5) User interaction ( <see cref="OnCrosshairMoved(Point)"/>, <see cref="ShouldHandleInteraction(Point, bool)"/>, <see cref="OnScrollbarDrag(Point, bool)"/>, <see cref="OnScrollbarDragCancel()"/>, <see cref="OnScrollbarDragComplete(Point, bool)"/> ).
    /// This class guarantees that changes affect the unrelated things properly, for instance that a change to the vertical scrollbar mode will not change the horizontal scrollbar
    /// appearance, that hiding a scrollbar will clear its contents, and that changes to the dimensions of the bars will be reflected in the identity area reserved for painting the scrollbars
    /// and in the positioning of scrollbars.
    /// </summary>
    internal class SeriesViewerScrollbarManager : ISeriesViewerScrollbarManager
    {
        /// <summary>
        /// Default height of horizontal scrollbar
        /// </summary>
        static double DefaultHBarHeight = DeviceUtils.ToPixelUnits(8);
        /// <summary>
        /// Default width of vertical scrollbar
        /// </summary>
        static double DefaultVBarWidth = DeviceUtils.ToPixelUnits(8);
        /// <summary>
        /// Additional distance from edge of the plot area to the inner edge of the horizontal scrollbar
        /// </summary>
        static double DefaultHBarInset = DeviceUtils.ToPixelUnits(1);
        /// <summary>
        /// Slanted distance from the left edge of the horizontal bar track to the actual track.
        /// </summary>
        static double DefaultHBarTrackStartInset = DeviceUtils.ToPixelUnits(0);
        /// <summary>
        /// Slanted distance from the right edge of the horizontal bar track to the actual track.
        /// </summary>
        static double DefaultHBarTrackEndInset = DeviceUtils.ToPixelUnits(0);
        /// <summary>
        /// Additional distance from edge of the plot area to the inner edge of the vertical scrollbar
        /// </summary>
        static double DefaultVBarPlotInset = DeviceUtils.ToPixelUnits(1);
        /// <summary>
        /// Amount by which to to round corners of horizontal scrollbar
        /// </summary>
        static double DefaultHBarCornerRadius = DeviceUtils.ToPixelUnits(4);
        /// <summary>
        /// Amount by which to to round corners of vertical scrollbar
        /// </summary>
        static double DefaultVBarCornerRadius = DeviceUtils.ToPixelUnits(4);
        /// <summary>
        /// Slanted distance from the top edge of the vertical bar track to the actual track.
        /// </summary>
        static double DefaultVBarTrackStartInset = DeviceUtils.ToPixelUnits(0);
        /// <summary>
        /// Slanted distance from the bottom edge of the vertical bar track to the actual track.
        /// </summary>
        static double DefaultVBarTrackEndInset = DeviceUtils.ToPixelUnits(0);
        /// <summary>
        /// Default fill applied to horizontal scrollbar
        /// </summary>
        static Brush DefaultHBarFill = BrushUtil.FromArgb(255, 120, 120, 120);
        /// <summary>
        /// Default fill for the vertical scrollbar
        /// </summary>
        static Brush DefaultVBarFill = BrushUtil.FromArgb(255, 120, 120, 120);
        /// <summary>
        /// Default border for the horizontal scrollbar
        /// </summary>
        static Brush DefaultHBarStroke = BrushUtil.FromArgb(255, 120, 120, 120);
        /// <summary>
        /// Default border for the vertical scrollbar
        /// </summary>
        static Brush DefaultVBarStroke = BrushUtil.FromArgb(255, 120, 120, 120);
        /// <summary>
        /// Default width of vertical scrollbar's stroke
        /// </summary>
        static double DefaultVBarStrokeThickness = DeviceUtils.ToPixelUnits(1);
        /// <summary>
        /// Default width of horizontal scrollbar's stroke
        /// </summary>
        static double DefaultHBarStrokeThickness = DeviceUtils.ToPixelUnits(1);
        /// <summary>
        /// Default opacity for the vertical scrollbar
        /// </summary>
        static double DefaultVBarMaxOpacity = DeviceUtils.ToPixelUnits(.9);
        /// <summary>
        /// Default opacity for the horizontal scrollbar
        /// </summary>
        static double DefaultHBarMaxOpacity = DeviceUtils.ToPixelUnits(.9);

        /// <summary>
        /// Indicates whether <see cref="UpdateScrollbars(SeriesViewer, Rect, Rect, Rect, Rect)"/> has not yet been called
        /// </summary>
        private bool _isNew = true;
        /// <summary>
        /// Height of horizontal scrollbar
        /// </summary>
        private double _hBarHeight = DefaultHBarHeight;
        /// <summary>
        /// Width of vertical scrollbar
        /// </summary>
        private double _vBarWidth = DefaultVBarWidth;
        /// <summary>
        /// Additional distance from edge of the plot area to the inner edge of the horizontal scrollbar
        /// </summary>
        private double _hBarPlotInset = DefaultHBarInset;
        /// <summary>
        /// Distance from the left edge of the track area to the track
        /// </summary>
        private double _hBarTrackStartInset = DefaultHBarTrackStartInset;
        /// <summary>
        /// Distance from the right edge of the track area to the track
        /// </summary>
        private double _hBarTrackEndInset = DefaultHBarTrackEndInset;
        /// <summary>
        /// Should add the inset amount from the mode, whether it's sufficient to have the inset because of the other scrollbar or not.
        /// </summary>
        private bool _hBarShouldAddAutoTrackInsets = true;
        /// <summary>
        /// Additional distance from edge of the plot area to the inner edge of the vertical scrollbar
        /// </summary>
        private double _vBarPlotInset = DefaultVBarPlotInset;
        /// <summary>
        /// Amount by which to to round corners of horizontal scrollbar
        /// </summary>
        private double _hBarCornerRadius = DefaultHBarCornerRadius;
        /// <summary>
        /// Amount by which to to round corners of vertical scrollbar
        /// </summary>
        private double _vBarCornerRadius = DefaultVBarCornerRadius;
        /// <summary>
        /// Slanted distance from the top edge of the track area to the track
        /// </summary>
        private double _vBarTrackStartInset = DefaultVBarTrackStartInset;
        /// <summary>
        /// Slanted distance from the bottom edge of the track area to the track
        /// </summary>
        private double _vBarTrackEndInset = DefaultVBarTrackEndInset;
        /// <summary>
        /// Should add the inset amount from the mode, whether it's sufficient to have the inset because of the other scrollbar or not.
        /// </summary>
        private bool _vBarShouldAddAutoTrackInsets = true;
        /// <summary>
        /// Fill applied to horizontal scrollbar
        /// </summary>
        private Brush _hBarFill = DefaultHBarFill;
        /// <summary>
        /// Fill for the vertical scrollbar
        /// </summary>
        private Brush _vBarFill = DefaultVBarFill;
        /// <summary>
        /// Border for the horizontal scrollbar
        /// </summary>
        private Brush _hBarStroke = DefaultHBarStroke;
        /// <summary>
        /// Border for the vertical scrollbar
        /// </summary>
        private Brush _vBarStroke = DefaultVBarStroke;
        /// <summary>
        /// Width of vertical scrollbar's stroke
        /// </summary>
        private double _vBarStrokeThickness = DefaultVBarStrokeThickness;
        /// <summary>
        /// Width of horizontal scrollbar's stroke
        /// </summary>
        private double _hBarStrokeThickness = DefaultHBarStrokeThickness;
        /// <summary>
        /// Opacity for the vertical scrollbar
        /// </summary>
        private double _vBarMaxOpacity = DefaultVBarMaxOpacity;
        /// <summary>
        /// Opacity for the horizontal scrollbar
        /// </summary>
        private double _hBarMaxOpacity = DefaultHBarMaxOpacity;
        /// <summary>
        /// Rect indicating portion of data source that is visible
        /// </summary>
        private Rect _actualWindowRect = Rect.Empty;
        /// <summary>
        /// Identity portion of the series viewer
        /// </summary>
        private Rect _viewportRect = Rect.Empty;
        /// <summary>
        /// Rectangle used to render the horizontal scrollbar
        /// </summary>
        private Rectangle _hBarRect = new Rectangle();
        /// <summary>
        /// Rectangle used to render the vertical scrollbar
        /// </summary>
        private Rectangle _vBarRect = new Rectangle();
        /// <summary>
        /// Time to wait, in milliseconds, to fade after last crosshair activity
        /// </summary>
        private int _fadeDelayTime = 1000;
        /// <summary>
        /// Inset required above and below the horizontal scrollbar to avoid overlap with the IndexScale.
        /// </summary>
        private double _hTrackVirtualInset;
        /// <summary>
        /// Inset required to the left and right of the vertical scrollbar to avoid overlap with the ValueScale.
        /// </summary>
        private double _vTrackVirtualInset;
        /// <summary>
        /// Upper y-value for bounds of the vertical bar track
        /// </summary>
        private double _vBarTop;
        /// <summary>
        /// Lower y-value for bounds of the vertical bar track
        /// </summary>
        private double _vBarBottom;
        /// <summary>
        /// Height of vertical scrollbar
        /// </summary>
        private double _vBarHeight;
        /// <summary>
        /// Left x-value for bounds of the horizontal bar track
        /// </summary>
        private double _hBarLeft;
        /// <summary>
        /// Right x-value for bounds of the horizontal bar track
        /// </summary>
        private double _hBarRight;
        /// <summary>
        /// Width of horizontal scrollbar
        /// </summary>
        private double _hBarWidth;
        /// <summary>
        /// Left value of the vertical scrollbar
        /// </summary>
        private double _vBarLeft;
        /// <summary>
        /// the Top value of the horizontal bar
        /// </summary>
        private double _hBarTop;
        /// <summary>
        /// point of Crosshair
        /// </summary>
        private Point _currentPoint = new Point(double.NaN, double.NaN);
        /// <summary>
        /// Indicates whether the hbar rectangle has been attached to the SeriesViewerView or not
        /// </summary>
        private bool _hbarRectAttached;
        /// <summary>
        /// Indicates whether the vbar rectangle has been attached to the SeriesViewerView or not
        /// </summary>
        private bool _vBarRectAttached;
        /// <summary>
        /// Identity area available for painting the horizontal scrollbar
        /// </summary>
        private Rect _trackHorizontalViewport;
        /// <summary>
        /// Identity area available for painting the vertical scrollbar
        /// </summary>
        private Rect _trackVerticalViewport;
        /// <summary>
        /// Indicates that fade timer is running
        /// </summary>
        private bool _fadeTimerRunning;
        /// <summary>
        /// Indicates that scrollbar animator has been hooked.
        /// </summary>
        private bool _animatorHooked;
        /// <summary>
        /// amount percent of faded scrollbar
        /// </summary>
        private double _fadeAmount;
        /// <summary>
        /// amount percent of faded scrollbar at start of current animation value for <see cref="_fadeAmount"/>
        /// </summary>
        private double _animationStartFadeAmount;
        /// <summary>
        /// distance from top-left of where the scrollbar identity began to its starting value
        /// </summary>
        private Point _scrollbarDragStart;
        /// <summary>
        /// Indicates whether a scrollbar is being dragged.
        /// </summary>
        private bool _isDragging;
        /// <summary>
        /// A Boolean flag indicating if the User Drag'ing the Horizontal scrollbar or not.
        /// </summary>
        private bool _isHDrag;
        /// <summary>
        /// distance from point where mouse/finger was last seen to its current location
        /// </summary>
        private Point _previousDragPosition;
        private double _closenessThreshold = 10;

        public SeriesViewerScrollbarManager()
        {
            _fadeAmount = 1;
            CurrentHorizontalMode = SeriesViewerScrollbarMode.None;
            CurrentVerticalMode = SeriesViewerScrollbarMode.None;
            CurrentHorizontalPosition = SeriesViewerHorizontalScrollbarPosition.InsideBottom;
            CurrentVerticalPosition = SeriesViewerVerticalScrollbarPosition.InsideRight;
        }

        /// <summary>
        /// Gets whether any of the scrollbars are active
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
        }

        /// <summary>
        /// Provides delayed execution capabilities
        /// </summary>
        public IExecutionContext ExecutionContext { get; set; }

        /// <summary>
        /// Provides capabilities to animate scrollbar fading
        /// </summary>
        public DoubleAnimator Animator { get; set; }

        /// <summary>
        /// Control to receive updated scrollbar states.
        /// </summary>
        [Weak]
        public SeriesViewer Owner { get; set; }

        /// <summary>
        /// The currently set <see cref="SeriesViewerHorizontalScrollbarMode"/>
        /// </summary>
        private SeriesViewerScrollbarMode CurrentHorizontalMode { get; set; }

        /// <summary>
        /// The currently set <see cref="SeriesViewerVerticalScrollbarMode"/>
        /// </summary>
        private SeriesViewerScrollbarMode CurrentVerticalMode { get; set; }

        /// <summary>
        /// The currently set <see cref="SeriesViewerHorizontalScrollbarPosition"/>
        /// </summary>
        private SeriesViewerHorizontalScrollbarPosition CurrentHorizontalPosition { get; set; }

        /// <summary>
        /// The currently set <see cref="SeriesViewerVerticalScrollbarPosition"/>
        /// </summary>
        private SeriesViewerVerticalScrollbarPosition CurrentVerticalPosition { get; set; }

        /// <summary>
        /// Indicates that scrollbars are active, which means that they
        /// should be animated when dragged and respond to the faded behavior.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Updates the horizontal scrollbar based on a horizontal scrollbar mode change
        /// </summary>
        /// <param name="mode">The new <see cref="SeriesViewerScrollbarMode"/></param>
        public void OnHorizontalScrollbarModeChanged(SeriesViewerScrollbarMode mode)
        {
            SeriesViewerScrollbarMode oldMode = CurrentHorizontalMode;
            CurrentHorizontalMode = mode;

            switch (mode)
            {
                case SeriesViewerScrollbarMode.None:
                    // Hide
                    if (oldMode != SeriesViewerScrollbarMode.None)
                        HideHorizontalScrollbar();
                    _isActive = CurrentVerticalMode != SeriesViewerScrollbarMode.None;
                    break;
                case SeriesViewerScrollbarMode.Persistent:
                    // Show with width/height based on settings
                    _isActive = true;
                    break;
                case SeriesViewerScrollbarMode.FadeToLine:
                    // No fade until someone moves crosshair or fade animation in progress.  When _fadeAmount is > 0, we should be drawing width/height based on it.
                    _isActive = true;
                    break;
                case SeriesViewerScrollbarMode.Fading:
                    // No fade until someone moves crosshair or fade animation in progress
                    _isActive = true;
                    break;
            }
        }

        /// <summary>
        /// Updates the vertical scrollbar based on a vertical scrollbar mode change
        /// </summary>
        /// <param name="mode">The new <see cref="SeriesViewerScrollbarMode"/></param>
        public void OnVerticalScrollbarModeChanged(SeriesViewerScrollbarMode mode)
        {
            SeriesViewerScrollbarMode oldMode = CurrentVerticalMode;
            CurrentVerticalMode = mode;

            switch (mode)
            {
                case SeriesViewerScrollbarMode.None:
                    // Hide
                    if (oldMode != SeriesViewerScrollbarMode.None)
                        HideVerticalScrollbar();
                    _isActive = CurrentHorizontalMode != SeriesViewerScrollbarMode.None;
                    break;
                case SeriesViewerScrollbarMode.Persistent:
                    // Show with width/height based on settings
                    _isActive = true;
                    break;
                case SeriesViewerScrollbarMode.FadeToLine:
                    // No fade until someone moves crosshair or fade animation in progress.  When _fadeAmount is > 0, we should be drawing width/height based on it.
                    _isActive = true;
                    break;
                case SeriesViewerScrollbarMode.Fading:
                    // No fade until someone moves crosshair or fade animation in progress
                    _isActive = true;
                    break;
            }
        }

        /// <summary>
        /// Hides the Vertical Scrollbar
        /// </summary>
        public void HideVerticalScrollbar()
        {
            _vBarRect.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Hides the Horizontal Scrollbar
        /// </summary>
        public void HideHorizontalScrollbar()
        {
            _hBarRect.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Updates the UI with new scrollbar coordinates.
        /// </summary>
        /// <param name="oldActualWindowRect">The old value for <see cref="IScrollbarSource.ActualWindowRect"/></param>
        /// <param name="actualWindowRect">The new value for <see cref="IScrollbarSource.ActualWindowRect"/></param>
        /// <param name="oldViewportRect">The old value for <see cref="IScrollbarSource.ViewportRect"/></param>
        /// <param name="viewportRect">The new value for <see cref="IScrollbarSource.ViewportRect"/></param>
        public void UpdateScrollbars(SeriesViewer viewer, Rect oldActualWindowRect, Rect actualWindowRect, Rect oldViewportRect, Rect viewportRect)
        {
            if (actualWindowRect.IsEmpty || viewportRect.IsEmpty)
            {
                HideHorizontalScrollbar();
                HideVerticalScrollbar();
                return;
            }

            if (oldActualWindowRect.Equals(actualWindowRect) && oldViewportRect.Equals(viewportRect))
                return;

            if (!oldActualWindowRect.Equals(actualWindowRect))
            {
                // An update to the window rect means that the data changed, so auto-show the scrollbars
                EnsureScrollbarsVisible();
            }

            UpdateScrollbarsWith(viewer, actualWindowRect, viewportRect);

            EnsureFadeTimer();
        }

        private void EnsureScrollbarsVisible()
        {
            if (!_isNew)
            {
                _fadeAmount = 0;
            }

            if (Animator.AnimationActive())
                Animator.Stop();

            LastUpdated = DateTime.Now;
        }

        /// <summary>
        /// Updates the geometry of the scrollbars to reflect new dimensions. These dimensions can be arbitrary, because of <see cref="UpdateScrollbarVisuals(SeriesViewer)"/>
        /// </summary>
        /// <param name="hBarHeight">Height of horizontal scrollbar.  <see cref="double.NaN"/> to specify default of 8px.</param>
        /// <param name="hBarCornerRadius">Corner radius for rounding the corners of the scrollbar.  <see cref="double.NaN"/> to specify default of 4px.</param>
        /// <param name="hBarPlotInset">Adjust the positioning of the bar up or down by this number of pixels.  <see cref="double.NaN"/> to specify default of 1px.</param>
        /// <param name="hBarAddAutoInsets">Automatically inset the bar by 1 + <see cref="_vBarWidth"/> when there is a vertical scrollbar.</param>
        /// <param name="hBarStartInset">how much track is inset at the left edge to allow margins for viewport inset shape.  <see cref="double.NaN"/> to specify default of 0px.  Horizontal scrollbar mode must be none for this value to have effect.</param>
        /// <param name="hBarEndInset">how much track is inset at the right edge to allow margins for viewport inset shape.  <see cref="double.NaN"/> to specify default of 0px.  Horizontal scrollbar mode must be none for this value to have effect.</param>
        /// <param name="vBarWidth">Width of vertical scrollbar.  <see cref="double.NaN"/> to specify default of 8px.</param>
        /// <param name="vBarCornerRadius">Corner radius for rounding the corners of the scrollbar.  <see cref="double.NaN"/> to specify default of 4px.</param>
        /// <param name="vBarPlotInset">Adjust the positioning of the bar left or right by this number of pixels.  <see cref="double.NaN"/> to specify default of 1px.</param>
        /// <param name="vBarAddAutoInsets">Automatically inset the bar by 1 + <see cref="_hBarHeight"/> when there is a horizontal scrollbar.</param>
        /// <param name="vBarStartInset">how much track is inset at the top edge to allow margins for viewport inset shape.  <see cref="double.NaN"/> to specify default of 0px.  Vertical scrollbar mode must be none for this value to have effect.</param>
        /// <param name="vBarEndInset">how much track is inset at the bottom edge to allow margins for viewport inset shape.  <see cref="double.NaN"/> to specify default of 0px.  Vertical scrollbar mode must be none for this value to have effect.</param>
        public void UpdateBarDimensions(SeriesViewer viewer, double hBarHeight, double hBarCornerRadius, double hBarPlotInset, bool hBarAddAutoInsets, double hBarStartInset, double hBarEndInset, double vBarWidth, double vBarCornerRadius, double vBarPlotInset, bool vBarAddAutoInsets, double vBarStartInset, double vBarEndInset)
        {
            bool changed = false;
            double newHBarHeight = double.IsNaN(hBarHeight) ? DefaultHBarHeight : hBarHeight;
            double newHBarCornerRadius = double.IsNaN(hBarCornerRadius) ? DefaultHBarCornerRadius : hBarCornerRadius;
            double newHBarPlotInset = double.IsNaN(hBarPlotInset) ? DefaultHBarInset : hBarPlotInset;
            double newHBarStartInset = double.IsNaN(hBarStartInset) ? DefaultHBarTrackStartInset : hBarStartInset;
            double newHBarEndInset = double.IsNaN(hBarEndInset) ? DefaultHBarTrackEndInset : hBarEndInset;
            bool newHBarShouldAddAutoTrackInsets = hBarAddAutoInsets;
            double newVBarWidth = double.IsNaN(vBarWidth) ? DefaultVBarWidth : vBarWidth;
            double newVBarCornerRadius = double.IsNaN(vBarCornerRadius) ? DefaultVBarCornerRadius : vBarCornerRadius;
            double newVBarPlotInset = double.IsNaN(vBarPlotInset) ? DefaultVBarPlotInset : vBarPlotInset;
            double newVBarStartInset = double.IsNaN(vBarStartInset) ? DefaultVBarTrackStartInset : vBarStartInset;
            double newVBarEndInset = double.IsNaN(vBarEndInset) ? DefaultVBarTrackEndInset : vBarEndInset;
            bool newVBarShouldAddAutoTrackInsets = vBarAddAutoInsets;

            if (newHBarHeight != _hBarHeight)
            {
                _hBarHeight = newHBarHeight;
                changed = true;
            }

            if (newHBarCornerRadius != _hBarCornerRadius)
            {
                _hBarCornerRadius = newHBarCornerRadius;
                changed = true;
            }

            if (newHBarPlotInset != _hBarPlotInset)
            {
                _hBarPlotInset = newHBarPlotInset;
                changed = true;
            }

            if (newHBarStartInset != _hBarTrackStartInset)
            {
                _hBarTrackStartInset = newHBarStartInset;
                changed = true;
            }

            if (newHBarEndInset != _hBarTrackEndInset)
            {
                _hBarTrackEndInset = newHBarEndInset;
                changed = true;
            }

            if (newHBarShouldAddAutoTrackInsets != _hBarShouldAddAutoTrackInsets)
            {
                _hBarShouldAddAutoTrackInsets = newHBarShouldAddAutoTrackInsets;
                changed = true;
            }

            if (newVBarWidth != _vBarWidth)
            {
                _vBarWidth = newVBarWidth;
                changed = true;
            }

            if (newVBarCornerRadius != _vBarCornerRadius)
            {
                _vBarCornerRadius = newVBarCornerRadius;
                changed = true;
            }

            if (newVBarPlotInset != _vBarPlotInset)
            {
                _vBarPlotInset = newVBarPlotInset;
                changed = true;
            }

            if (newVBarStartInset != _vBarTrackStartInset)
            {
                _vBarTrackStartInset = newVBarStartInset;
                changed = true;
            }

            if (newVBarEndInset != _vBarTrackEndInset)
            {
                _vBarTrackEndInset = newVBarEndInset;
                changed = true;
            }

            if (newVBarShouldAddAutoTrackInsets != _vBarShouldAddAutoTrackInsets)
            {
                _vBarShouldAddAutoTrackInsets = newVBarShouldAddAutoTrackInsets;
                changed = true;
            }

            if (changed)
            {
                UpdateScrollbarsWith(viewer, _actualWindowRect, _viewportRect);
            }
        }

        /// <summary>
        /// Updates the appearance of the scrollbars.
        /// </summary>
        /// <param name="hBarFill">Fill applied to horizontal scrollbar.  null to specify default of 120,120,120.</param>
        /// <param name="vBarFill">Fill applied to vertical scrollbar.  null to specify default of 120,120,120.</param>
        /// <param name="hBarStroke">Border applied to horizontal scrollbar.  null to specify default of 120,120,120.</param>
        /// <param name="vBarStroke">Border applied to vertical scrollbar.  null to specify default of 120,120,120.</param>
        /// <param name="hBarStrokeThickness">Thickness of horizontal scrollbar's border.  <see cref="double.NaN"/> to specify default of 1.</param>
        /// <param name="vBarStrokeThickness">Thickness of vertical scrollbar's border.  <see cref="double.NaN"/> to specify default of 1.</param>
        /// <param name="hBarMaxOpacity">The opacity for the horizontal scrollbar when fading; currently not applied.</param>
        /// <param name="vBarMaxOpacity">The opacity for the vertical scrollbar when fading; currently not applied.</param>
        public void UpdateBarAppearance(SeriesViewer viewer, Brush hBarFill, Brush vBarFill, Brush hBarStroke, Brush vBarStroke, double hBarStrokeThickness, double vBarStrokeThickness, double hBarMaxOpacity, double vBarMaxOpacity)
        {
            bool changed = false;
            Brush newHBarFill = hBarFill == null ? DefaultHBarFill : hBarFill;
            Brush newHBarStroke = hBarStroke == null ? DefaultHBarStroke : hBarStroke;
            Brush newVBarFill = vBarFill == null ? DefaultVBarFill : vBarFill;
            Brush newVBarStroke = vBarStroke == null ? DefaultVBarStroke : vBarStroke;
            double newHBarStrokeThickness = double.IsNaN(hBarStrokeThickness) ? DefaultHBarStrokeThickness : hBarStrokeThickness;
            double newVBarStrokeThickness = double.IsNaN(vBarStrokeThickness) ? DefaultVBarStrokeThickness : vBarStrokeThickness;

            if (newHBarFill != _hBarFill)
            {
                _hBarFill = newHBarFill;
                changed = true;
            }

            if (newVBarFill != _vBarFill)
            {
                _vBarFill = newVBarFill;
                changed = true;
            }

            if (newHBarStroke != _hBarStroke)
            {
                _hBarStroke = newHBarStroke;
                changed = true;
            }

            if (newVBarStroke != _vBarStroke)
            {
                _vBarStroke = newVBarStroke;
                changed = true;
            }

            if (newVBarStrokeThickness != _vBarStrokeThickness)
            {
                _vBarStrokeThickness = newVBarStrokeThickness;
                changed = true;
            }

            if (newHBarStrokeThickness != _hBarStrokeThickness)
            {
                _hBarStrokeThickness = newHBarStrokeThickness;
                changed = true;
            }

            if (changed)
            {
                UpdateScrollbarsWith(viewer, _actualWindowRect, _viewportRect);
            }
        }

        /// <summary>
        /// Handle position change in <see cref="SeriesViewer"/>
        /// </summary>
        /// <param name="position">The <see cref="SeriesViewerVerticalScrollbarPosition"/></param>
        public void UpdateVerticalScrollbarPosition(SeriesViewerVerticalScrollbarPosition position)
        {
            switch (position)
            {
                // Since we only currently support inside rendering, coerce to inside if outside is requested.
                case SeriesViewerVerticalScrollbarPosition.Auto:
                case SeriesViewerVerticalScrollbarPosition.InsideRight:
                    CurrentVerticalPosition = SeriesViewerVerticalScrollbarPosition.InsideRight;
                    break;
                case SeriesViewerVerticalScrollbarPosition.InsideLeft:
                    CurrentVerticalPosition = SeriesViewerVerticalScrollbarPosition.InsideLeft;
                    break;
            }

            UpdateScrollbarsWith(Owner, _actualWindowRect, _viewportRect);
        }

        /// <summary>
        /// Handle position change in <see cref="SeriesViewer"/>
        /// </summary>
        /// <param name="position">The <see cref="SeriesViewerHorizontalScrollbarPosition"/></param>
        public void UpdateHorizontalScrollbarPosition(SeriesViewerHorizontalScrollbarPosition position)
        {
            switch (position)
            {
                // Since we only currently support inside rendering, coerce to inside if outside is requested.
                case SeriesViewerHorizontalScrollbarPosition.Auto:
                case SeriesViewerHorizontalScrollbarPosition.InsideBottom:
                    CurrentHorizontalPosition = SeriesViewerHorizontalScrollbarPosition.InsideBottom;
                    break;
                case SeriesViewerHorizontalScrollbarPosition.InsideTop:
                    CurrentHorizontalPosition = SeriesViewerHorizontalScrollbarPosition.InsideTop;
                    break;
            }

            UpdateScrollbarsWith(Owner, _actualWindowRect, _viewportRect);
        }

        /// <summary>
        /// Updates the geometry of the scrollbars with new values for the data and identity
        /// </summary>
        /// <param name="actualWindowRect">The new value for <see cref="IScrollbarSource.ActualWindowRect"/></param>
        /// <param name="viewportRect">The new value for <see cref="IScrollbarSource.ViewportRect"/></param>
        private void UpdateScrollbarsWith(SeriesViewer viewer, Rect actualWindowRect, Rect viewportRect)
        {
            if (!actualWindowRect.IsEmpty)
            {
                if (actualWindowRect.Width < 1 || actualWindowRect.Height < 1)
                {
                    _isNew = false;
                }
            }

            // record the values
            _actualWindowRect = actualWindowRect;
            _viewportRect = viewportRect;

            if (actualWindowRect.IsEmpty || viewportRect.IsEmpty)
            {
                // Cannot show if the actual window doesn't exist or there is no size to the 
                // plot area.
                HideHorizontalScrollbar();
                HideVerticalScrollbar();
                return;
            }

            // Because we are overlaying these bars on top of the plot area, we "reserve" a slice of the plot
            // area width/height to display the scrollbars in.
            Rect bhSourceAreaRect = viewportRect;
            Rect bvSourceAreaRect = viewportRect;

            // Inset the horizontal rect based on vertical scrollbar size
            bhSourceAreaRect = InsetHorizontalViewport(viewer, bhSourceAreaRect);

            if (bhSourceAreaRect.IsEmpty)
            {
                HideHorizontalScrollbar();
                HideVerticalScrollbar();
                return;
            }

            _trackHorizontalViewport = bhSourceAreaRect; // store to help with dragging

            // Inset the vertical rect based on horizontal scrollbar size
            bvSourceAreaRect = InsetVerticalViewport(viewer, bvSourceAreaRect);

            if (bvSourceAreaRect.IsEmpty)
            {
                HideHorizontalScrollbar();
                HideVerticalScrollbar();
                return;
            }

            _trackVerticalViewport = bvSourceAreaRect; // store to help with dragging

            _vBarTop = actualWindowRect.Top * bvSourceAreaRect.Height + bvSourceAreaRect.Top;
            _vBarBottom = actualWindowRect.Bottom * bvSourceAreaRect.Height + bvSourceAreaRect.Top;

            _hBarLeft = actualWindowRect.Left * bhSourceAreaRect.Width + bhSourceAreaRect.Left;
            _hBarRight = actualWindowRect.Right * bhSourceAreaRect.Width + bhSourceAreaRect.Left;

            double _vHeight = _vBarBottom - _vBarTop;
            double _hWidth = _hBarRight - _hBarLeft;

            double width = Math.Max(_hWidth, _hBarCornerRadius * 2);
            double height = Math.Max(_vHeight, _vBarCornerRadius * 2);

            double centererX = 0;
            double centerY = 0;

            if (width > _hWidth)
            {
                centererX = (width - _hWidth) / 2;
                _hBarLeft = _hBarLeft - centererX;
                _hBarRight = _hBarRight + centererX;
                _hWidth = width;
            }

            _hTrackVirtualInset = centererX;

            if (height > _vHeight)
            {
                centerY = (height - _vHeight) / 2;
                _vBarTop = _vBarTop - centerY;
                _vBarBottom = _vBarBottom + centerY;
                _vHeight = height;
            }

            _vTrackVirtualInset = centerY;

            _vBarHeight = _vHeight;
            _hBarWidth = _hWidth;

            if (CurrentVerticalPosition == SeriesViewerVerticalScrollbarPosition.InsideRight)
            {
                _vBarLeft = bvSourceAreaRect.Right - (_vBarWidth + _vBarPlotInset);
            }
            else
            {
                _vBarLeft = bvSourceAreaRect.Left + _vBarPlotInset;
            }

            if (CurrentHorizontalPosition == SeriesViewerHorizontalScrollbarPosition.InsideBottom)
            {
                _hBarTop = bhSourceAreaRect.Bottom - (_hBarHeight + _hBarPlotInset);
            }
            else
            {
                _hBarTop = bhSourceAreaRect.Top + _hBarPlotInset;
            }

            // Update the visuals
            UpdateScrollbarVisuals(viewer);
        }

        /// <summary>
        /// Calculate the identity area available for painting the horizontal scrollbar by insetting the track area by the width of the vertical scrollbar
        /// </summary>
        /// <param name="viewer">The <see cref="SeriesViewer"/></param>
        /// <param name="trackViewport">The track area originally available for the horizontal scrollbar</param>
        /// <returns>A <see cref="Rect"/> that is inset from the original track area by the width of the vertical scrollbar</returns>
        private Rect InsetHorizontalViewport(SeriesViewer viewer, Rect trackViewport)
        {
            double diffLeft = 0;
            double diffRight = 0;
            double width;

            if (_hBarShouldAddAutoTrackInsets)
            {
                switch (CurrentHorizontalPosition)
                {
                    case SeriesViewerHorizontalScrollbarPosition.InsideBottom:
                    case SeriesViewerHorizontalScrollbarPosition.InsideTop:
                        if (CurrentVerticalMode != SeriesViewerScrollbarMode.None)
                        {
                            if (CurrentVerticalPosition == SeriesViewerVerticalScrollbarPosition.InsideRight)
                            {
                                diffRight = _vBarWidth + _vBarPlotInset + 1;
                            }

                            if (CurrentVerticalPosition == SeriesViewerVerticalScrollbarPosition.InsideLeft)
                            {
                                diffLeft = _vBarWidth + _vBarPlotInset + 1;
                            }
                        }

                        break;
                }
            }

            width = trackViewport.Width - (diffLeft + diffRight);

            if (width <= 0)
                return Rect.Empty;

            return new Rect(trackViewport.Left + diffLeft,
                trackViewport.Top,
                width,
                trackViewport.Height);
        }

        /// <summary>
        /// Calculate the identity area available for painting the vertical scrollbar by insetting the track area by the width of the horizontal scrollbar
        /// </summary>
        /// <param name="viewer">The <see cref="SeriesViewer"/></param>
        /// <param name="trackViewport">The track area originally available for the vertical scrollbar</param>
        /// <returns>A <see cref="Rect"/> that is inset from the original track area by the width of the horizontal scrollbar</returns>
        private Rect InsetVerticalViewport(SeriesViewer viewer, Rect trackViewport)
        {
            double diffTop = 0;
            double diffBottom = 0;
            double height;

            if (_vBarShouldAddAutoTrackInsets)
            {
                switch (CurrentVerticalPosition)
                {
                    case SeriesViewerVerticalScrollbarPosition.InsideRight:
                    case SeriesViewerVerticalScrollbarPosition.InsideLeft:
                        if (CurrentHorizontalMode != SeriesViewerScrollbarMode.None)
                        {
                            if (CurrentHorizontalPosition == SeriesViewerHorizontalScrollbarPosition.InsideBottom)
                            {
                                diffBottom = _hBarHeight + _hBarPlotInset + 1;
                            }

                            if (CurrentHorizontalPosition == SeriesViewerHorizontalScrollbarPosition.InsideTop)
                            {
                                diffTop = _hBarHeight + _hBarPlotInset + 1;
                            }
                        }

                        break;
                }
            }

            height = trackViewport.Height - (diffTop + diffBottom);

            if (height <= 0)
                return Rect.Empty;

            return new Rect(trackViewport.Left,
                trackViewport.Top + diffTop,
                trackViewport.Width,
                height);
        }

        DateTime LastUpdated { get; set; }

        /// <summary>
        /// Updates the width and height properties of the scrollbar to account for fading. Also updates the matrix through which
        /// the scrollbar is placed on the right and/or bottom of the data area.
        /// </summary>
        private void UpdateScrollbarVisuals(SeriesViewer viewer)
        {
            if (viewer == null)
                return;

            // determine opacities, based on presence of fading
            double hOpacity = 1;
            double vOpacity = 1;

            if (CurrentHorizontalMode == SeriesViewerScrollbarMode.Fading || _actualWindowRect.Width == 1)
            {
                // if fading, diminish opacity based on achieved fade amount compared to max fade amount.
                hOpacity = _hBarMaxOpacity - _hBarMaxOpacity * _fadeAmount;
            }
            else
            {
                hOpacity = _hBarMaxOpacity;
            }

            if (CurrentVerticalMode == SeriesViewerScrollbarMode.Fading || _actualWindowRect.Height == 1)
            {
                // if fading, diminish opacity based on achieved fade amount compared to max fade amount.
                vOpacity = _vBarMaxOpacity - _vBarMaxOpacity * _fadeAmount;
            }
            else
            {
                vOpacity = _vBarMaxOpacity;
            }

            // Take fade amount into consideration when doing inset
            double hBarTop = _hBarTop;
            double hBarHeight = _hBarHeight;
            if (CurrentHorizontalMode == SeriesViewerScrollbarMode.FadeToLine && _fadeAmount != 0)
            {
                switch (CurrentHorizontalPosition)
                {
                    case SeriesViewerHorizontalScrollbarPosition.InsideBottom:
                        hBarTop = _hBarTop + ((_hBarHeight + _hBarPlotInset - 3) * _fadeAmount);
                        // minimum 3 height
                        hBarHeight = _hBarHeight - (_hBarHeight - 3) * _fadeAmount;
                        break;
                    case SeriesViewerHorizontalScrollbarPosition.InsideTop:
                        hBarTop = _hBarTop;
                        // minimum 3 height
                        hBarHeight = _hBarHeight - (_hBarHeight - 3) * _fadeAmount;

                        break;
                }
            }

            double vBarLeft = _vBarLeft;
            double vBarWidth = _vBarWidth;
            if (CurrentVerticalMode == SeriesViewerScrollbarMode.FadeToLine && _fadeAmount != 0)
            {
                switch (CurrentVerticalPosition)
                {
                    case SeriesViewerVerticalScrollbarPosition.InsideRight:
                        vBarLeft = _vBarLeft + ((_vBarWidth + _vBarPlotInset - 3) * _fadeAmount);
                        // minimum 3 width
                        vBarWidth = _vBarWidth - (_vBarWidth - 3) * _fadeAmount;
                        break;
                    case SeriesViewerVerticalScrollbarPosition.InsideLeft:
                        vBarLeft = _vBarLeft;
                        // minimum 3 width
                        vBarWidth = _vBarWidth - (_vBarWidth - 3) * _fadeAmount;
                        break;
                }
            }

            Rectangle hBarRect = _hBarRect;

            hBarRect.Visibility = CurrentHorizontalMode == SeriesViewerScrollbarMode.None ? Visibility.Collapsed : Visibility.Visible;
            hBarRect.Width = _hBarWidth;
            hBarRect.Height = hBarHeight;
            hBarRect.StrokeThickness = _hBarStrokeThickness;
            hBarRect.Fill = _hBarFill;
            hBarRect.Stroke = _hBarStroke;
            hBarRect.RadiusX = _hBarCornerRadius;
            hBarRect.RadiusY = _hBarCornerRadius;
            hBarRect.Opacity = hOpacity;

            Rectangle vBarRect = _vBarRect;

            vBarRect.Visibility = CurrentVerticalMode == SeriesViewerScrollbarMode.None ? Visibility.Collapsed : Visibility.Visible;
            vBarRect.Width = vBarWidth;
            vBarRect.Height = _vBarHeight;
            vBarRect.StrokeThickness = _vBarStrokeThickness;
            vBarRect.Fill = _vBarFill;
            vBarRect.Stroke = _vBarStroke;
            vBarRect.RadiusX = _vBarCornerRadius;
            vBarRect.RadiusY = _vBarCornerRadius;
            vBarRect.Opacity = vOpacity;

            Canvas.SetLeft(hBarRect, _hBarLeft);
            Canvas.SetTop(hBarRect, hBarTop);
            Canvas.SetLeft(vBarRect, vBarLeft);
            Canvas.SetTop(vBarRect, _vBarTop);

            // Attach to tree if not attached yet
            if (!_hbarRectAttached)
            {
                _hbarRectAttached = true;
                viewer.View.EnsureHorizontalScrollbarAttached(hBarRect);
            }

            if (!_vBarRectAttached)
            {
                _vBarRectAttached = true;
                viewer.View.EnsureVerticalScrollbarAttached(vBarRect);
            }

            viewer.View.EnsureScrollbarsRendered();
            // ensuring rendering here.
        }

        /// <summary>
        /// Schedules a delayed Action to check whether to kick off fading
        /// </summary>
        private void EnsureFadeTimer()
        {
            // Only start checking the fade timer when it isn't already running.
            if (!_fadeTimerRunning)
            {
                _fadeTimerRunning = true;
                this.ExecutionContext.ExecuteDelayed(this.CheckFadeTimer, _fadeDelayTime);
            }
        }

        /// <summary>
        /// Called after EnsureFadeTimer's delay has expired, causes the animation to start fading when applicable
        /// </summary>
        [Weak]
        private void CheckFadeTimer()
        {
            bool shouldFade = (DateTime.Now - LastUpdated > TimeSpan.FromMilliseconds(300));

            if (shouldFade)
            {
                _fadeTimerRunning = false;
                this.StartFade();
                return;
            }

            // the time to trigger the fade method.
            int timeBeforeNextCheck = (int)(DateTime.Now - LastUpdated).TotalMilliseconds;
            ExecutionContext.ExecuteDelayed(this.CheckFadeTimer, timeBeforeNextCheck);
        }

        /// <summary>
        /// Performs the block which fades the scroll bar
        /// </summary>
        private void StartFade()
        {
            if (NearHBarTrack(_currentPoint) || NearVBarTrack(_currentPoint))
            {
                return;
            }

            if (!_animatorHooked)
            {
                _animatorHooked = true;
                Animator.PropertyChanged += new PropertyChangedEventHandler(Animator_PropertyChanged);
            }

            if(_fadeAmount != 1)
            { 
                _animationStartFadeAmount = _fadeAmount;

                // stop/start before/after setting values for deferred
                Animator.Stop();
                Animator.Start();
            }
        }
        
        /// <summary>
        /// Apply the fading animator to the progress of fading of the scrollbar.  When scrollbars
        /// are visible the fade amount is always 0, which means that we draw them based on the
        /// scrollbar rect.  When faded, the fade amount is 1, which means the scrollbar is drawn
        /// as a line.  This method applies an animation to the fade amount over time.
        /// </summary>
        [Unowned]
        private void Animator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _fadeAmount = _animationStartFadeAmount + (1 - _animationStartFadeAmount) * Animator.TransitionProgress;
            this.UpdateScrollbarVisuals(Owner);
        }


        /// <summary>
        /// Determines whether or not the <see cref="SeriesViewer"/> should handle interaction given the specified <paramref name="point"/>
        /// </summary>
        /// <param name="point">A <see cref="Point"/></param>
        /// <param name="isFinger">Specified whether the user input to be interpreted was touch or nontouch</param>
        /// <returns>True if the <see cref="SeriesViewer"/> should handle user interaction</returns>
        public bool ShouldHandleInteraction(Point point, bool isFinger)
        {
            // Account for viewport.  We'll start in the top left, regardless of actual rect.
            Point testPoint = new Point(point.X + _viewportRect.Left, point.Y + _viewportRect.Top);

            if (CurrentHorizontalMode != SeriesViewerScrollbarMode.None && IsOverHBar(testPoint, isFinger))
            {
                _isDragging = true;
                _isHDrag = true;
                _scrollbarDragStart = new Point(testPoint.X, testPoint.Y);
                _previousDragPosition = new Point(testPoint.X, testPoint.Y);
                return true;
            }

            if (CurrentVerticalMode != SeriesViewerScrollbarMode.None && IsOverVBar(testPoint, isFinger))
            {
                _isDragging = true;
                _isHDrag = false;
                _scrollbarDragStart = new Point(testPoint.X, testPoint.Y);
                _previousDragPosition = new Point(testPoint.X, testPoint.Y);
                return true;
            }

            return false;
        }

        /// <summary>
        /// called when the crosshait moves, so that the the scrollbar can be updated accordingly
        /// </summary>
        /// <param name="point">instance of <see cref="Point"/></param>
        public void OnCrosshairMoved(Point point)
        {
            _currentPoint = new Point(point.X, point.Y);
            if (NearHBarTrack(point) || NearVBarTrack(point))
            {
                EnsureScrollbarsVisible();
                UpdateScrollbarVisuals(Owner);
            }
            else
            {
                EnsureFadeTimer();
            }
        }

        /// <summary>
        /// Determines whether the specified point is on or near to the vertical scrollbar
        /// </summary>
        /// <param name="point">A <see cref="Point"/></param>
        /// <param name="isFinger">True if the finger is being used.</param>
        /// <returns>True if the point is on or near the vertical scrollbar</returns>
        private bool IsOverVBar(Point point, bool isFinger)
        {
            if (CurrentVerticalMode == SeriesViewerScrollbarMode.None)
            {
                return false;
            }

            double threshold = _closenessThreshold;

            if (!isFinger)
            {
                threshold = 0;
            }

            bool nearX = Math.Abs(point.X - _vBarLeft) < threshold || Math.Abs(point.X - (_vBarLeft + _vBarWidth)) < threshold ||
                (point.X >= _vBarLeft && point.X <= (_vBarLeft + _vBarWidth));
            bool nearY = Math.Abs(point.Y - _vBarTop) < threshold || Math.Abs(point.Y - (_vBarTop + _vBarHeight)) < threshold ||
                (point.Y >= _vBarTop && point.Y <= (_vBarTop + _vBarHeight));

            return nearX && nearY;
        }

        /// <summary>
        /// Determines whether the specified point is on or near to the horizontal scrollbar
        /// </summary>
        /// <param name="point">A <see cref="Point"/></param>
        /// <param name="isFinger">True if the finger is being used.</param>
        /// <returns>True if the point is on or near the horizontal scrollbar</returns>
        private bool IsOverHBar(Point point, bool isFinger)
        {
            if (CurrentHorizontalMode == SeriesViewerScrollbarMode.None)
            {
                return false;
            }

            double threshold = _closenessThreshold;

            if (!isFinger)
            {
                threshold = 0;
            }

            bool nearX = Math.Abs(point.X - _hBarLeft) < threshold || Math.Abs(point.X - (_hBarLeft + _hBarWidth)) < threshold ||
                (point.X >= _hBarLeft && point.X <= (_hBarLeft + _hBarWidth));
            bool nearY = Math.Abs(point.Y - _hBarTop) < threshold || Math.Abs(point.Y - (_hBarTop + _hBarHeight)) < threshold ||
                (point.Y >= _hBarTop && point.Y <= (_hBarTop + _hBarHeight));

            return nearX && nearY;
        }

        /// <summary>
        /// Checks to see if a point is near a vertical scrollbar track
        /// </summary>
        /// <param name="point">A <see cref="Point"/></param>
        /// <returns>true if near a vertical scrollbar track, otherwise false</returns>
        private bool NearVBarTrack(Point point)
        {
            if (CurrentVerticalMode == SeriesViewerScrollbarMode.None)
            {
                return false;
            }

            bool nearX = Math.Abs(point.X - _vBarLeft) < _closenessThreshold || Math.Abs(point.X - (_vBarLeft + _vBarWidth)) < _closenessThreshold ||
    (point.X >= _vBarLeft && point.X <= (_vBarLeft + _vBarWidth));

            return nearX;
        }



        /// <summary>
        /// Checks to see if a point is near a horiztontal scrollbar track
        /// </summary>
        /// <param name="point">A <see cref="Point"/></param>
        /// <returns>true if near a horiztonal scrollbar track, otherwise false</returns>
        private bool NearHBarTrack(Point point)
        {
            if (CurrentHorizontalMode == SeriesViewerScrollbarMode.None)
            {
                return false;
            }

            bool nearY = Math.Abs(point.Y - _hBarTop) < _closenessThreshold || Math.Abs(point.Y - (_hBarTop + _hBarHeight)) < _closenessThreshold ||
    (point.Y >= _hBarTop && point.Y <= (_hBarTop + _hBarHeight));

            return nearY;
        }


        /// <summary>
        /// Called on an authoratative movement of a finger/mouse when draging the scrollbar.
        /// </summary>
        /// <param name="pt">The scrollbar point</param>
        /// <param name="isFinger">Whether or not a finger is being used.</param>
        public void OnScrollbarDrag(Point pt, bool isFinger)
        {
            Point point = new Point(pt.X + _viewportRect.Left, pt.Y + _viewportRect.Top);

            // Record previous point and process change.
            double deltaX = point.X - _previousDragPosition.X;
            double deltaY = point.Y - _previousDragPosition.Y;

            _previousDragPosition = new Point(point.X, point.Y);

            if (_isHDrag)
            {
                MoveHBar(deltaX);
            }
            else
            {
                MoveVBar(deltaY);
            }
        }

        /// <summary>
        /// Given a delta in pixels moving the vertical scrollbar, update our <see cref="IScrollbarSource.WindowRect"/> to shift the bar.
        /// </summary>
        /// <param name="deltaY">The change in pixels along the Y axis</param>
        private void MoveVBar(double deltaY)
        {
            Rect trackArea = _trackVerticalViewport;
            double insetTrack = _vTrackVirtualInset * 2;
            double adjustedHeight = (trackArea.Height - insetTrack);
            double delta = deltaY / adjustedHeight;

            Rect actualWindowRect = Owner.ActualWindowRect;
            Rect newWindowRect = new Rect(actualWindowRect.Left, actualWindowRect.Top + delta, actualWindowRect.Width, actualWindowRect.Height);
            Owner.WindowRect = newWindowRect;
        }

        /// <summary>
        /// Given a delta in pixels moving the horizontal scrollbar, update our <see cref="IScrollbarSource.WindowRect"/> to shift the bar.
        /// </summary>
        /// <param name="deltaX">The change in pixels along the X axis</param>
        private void MoveHBar(double deltaX)
        {
            Rect trackArea = _trackHorizontalViewport;
            double insetTrack = _hTrackVirtualInset * 2;
            double adjustedWidth = (trackArea.Width - insetTrack);
            double delta = deltaX / adjustedWidth;

            Rect actualWindowRect = Owner.ActualWindowRect;
            Rect newWindowRect = new Rect(actualWindowRect.Left + delta, actualWindowRect.Top, actualWindowRect.Width, actualWindowRect.Height);
            Owner.WindowRect = newWindowRect;
        }

        /// <summary>
        /// Called on a dragging operation that ends through a user action, not through the device leaving the manipulation space.
        /// </summary>
        /// <param name="pt">The point where the user dragged the scroll bar to</param>
        /// <param name="isFinger">Whether or not a finger is being used.</param>
        public void OnScrollbarDragComplete(Point pt, bool isFinger)
        {
            _isDragging = false;
        }

        /// <summary>
        /// Called when the dragging operation over the scrollbar is cancelled, not through the user releasing the pointer device over the scrollbar, but
        /// because the defice moved away from the scrollbar space.
        /// </summary>
        public void OnScrollbarDragCancel()
        {
            _isDragging = false;
        }
    }
}
