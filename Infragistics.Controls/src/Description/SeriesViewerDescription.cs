/*
 * Holds a series viewer's settings as plain data: series, palettes, interaction modes, scrollbar,
 * crosshair, title and margin values, window rectangles, and string references for event handlers.
 * Every property pairs a private field with a getter that returns it and a setter that stores the
 * new value and then calls MarkDirty, inherited from Description, with the property's own name. No
 * setter compares, validates or copies, so setting the same value twice reports the change twice.
 * The empty constructor leaves each property at its type's default: null for strings, arrays and
 * description objects, false for bool, and 0 for numbers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class SeriesViewerDescription : Description
    {
        /// <summary>
        /// Returns the same literal on every read. It has no setter and no MarkDirty call, so it is
        /// never reported as changed. A derived description can override it to report its own kind.
        /// Unlike the properties below, it carries no ClientName attribute.
        /// </summary>
        public virtual string Type { get { return "SeriesViewer"; } }

		/// <summary>
		/// Assigns nothing, so every getter returns null, false or 0 until its setter runs. Derived
		/// descriptions inherit these same starting values unless they assign their own.
		/// </summary>
		public SeriesViewerDescription()
		{
		}

		#region Properties


		/// <summary>
		/// The setter keeps the exact array reference it receives. Replacing an element inside that
		/// array afterwards does not pass through this setter, so this class makes no MarkDirty
		/// call for it. To have a change reported, assign an array, even the same one again.
		/// </summary>
		[ClientName("series")]
		public SeriesDescription[] Series
		{
			get
			{
				return this._series;
			}
			set
			{
				this._series = value;
				// The field is stored before MarkDirty runs, so anything that call reads back
				// through the getter already sees the new array rather than the previous one.
				MarkDirty( "Series" );
			}
		}
		private SeriesDescription[] _series;

		/// <summary>
		/// Colors are kept as text, one string per entry. Nothing here parses the strings or checks
		/// the length, so null and zero-length arrays are stored exactly as given.
		/// </summary>
		[ClientName("brushes")]
		public string[] Brushes
		{
			get
			{
				return this._brushes;
			}
			set
			{
				this._brushes = value;
				MarkDirty( "Brushes" );
			}
		}
		private string[] _brushes;

		/// <summary>
		/// Stored apart from Brushes. Neither setter reads the other array, so the two palettes may
		/// differ in length and are reported under different dirty names.
		/// </summary>
		[ClientName("outlines")]
		public string[] Outlines
		{
			get
			{
				return this._outlines;
			}
			set
			{
				this._outlines = value;
				MarkDirty( "Outlines" );
			}
		}
		private string[] _outlines;

		/// <summary>
		/// Follows the same storage rule as Brushes but uses its own field and the dirty name
		/// "MarkerBrushes", so setting one palette never marks another palette as changed.
		/// </summary>
		[ClientName("markerBrushes")]
		public string[] MarkerBrushes
		{
			get
			{
				return this._markerBrushes;
			}
			set
			{
				this._markerBrushes = value;
				MarkDirty( "MarkerBrushes" );
			}
		}
		private string[] _markerBrushes;

		[ClientName("markerOutlines")]
		public string[] MarkerOutlines
		{
			get
			{
				return this._markerOutlines;
			}
			set
			{
				this._markerOutlines = value;
				MarkDirty( "MarkerOutlines" );
			}
		}
		private string[] _markerOutlines;

		/// <summary>
		/// Kept as a string rather than a typed value. The setter accepts any text, including null,
		/// and reports it under "MarkerAutomaticBehavior" without checking it against a set of
		/// allowed modes.
		/// </summary>
		[ClientName("markerAutomaticBehavior")]
		public string MarkerAutomaticBehavior
		{
			get
			{
				return this._markerAutomaticBehavior;
			}
			set
			{
				this._markerAutomaticBehavior = value;
				MarkDirty("MarkerAutomaticBehavior");
			}
		}
		private string _markerAutomaticBehavior;

		/// <summary>
		/// Holds a PointDescription reference. Changing that object's members later bypasses this
		/// setter, so only assigning a point object reports "CrosshairPoint".
		/// </summary>
		[ClientName("crosshairPoint")]
		public PointDescription CrosshairPoint
		{
			get
			{
				return this._crosshairPoint;
			}
			set
			{
				this._crosshairPoint = value;
				MarkDirty("CrosshairPoint");
			}
		}
		private PointDescription _crosshairPoint;

        /// <summary>
        /// A string reference, not a legend object. This class neither resolves nor looks up the
        /// text it stores.
        /// </summary>
        [ClientName("legendRef")]
        public string LegendRef
        {
			get
			{
				return this._legendRef;
			}
			set
			{
				this._legendRef = value;
				MarkDirty( "LegendRef" );
			}
        }
        private string _legendRef;

		/// <summary>
		/// Starts as false because the field is never initialized. Assigning false on a fresh
		/// instance still calls MarkDirty, since the setter does not compare against the old value.
		/// </summary>
		[ClientName("animateSeriesWhenAxisRangeChanges")]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get
			{
				return this._animateSeriesWhenAxisRangeChanges;
			}
			set
			{
				this._animateSeriesWhenAxisRangeChanges = value;
				MarkDirty( "AnimateSeriesWhenAxisRangeChanges" );
			}
		}
		private bool _animateSeriesWhenAxisRangeChanges;

		/// <summary>
		/// Independent of WindowRect and of the window position values declared further down.
		/// Setting it changes no other field, and this class keeps no link between them.
		/// </summary>
		[ClientName("isWindowSyncedToVisibleRange")]
		public bool IsWindowSyncedToVisibleRange
		{
			get
			{
				return this._isWindowSyncedToVisibleRange;
			}
			set
			{
				this._isWindowSyncedToVisibleRange = value;
				MarkDirty( "IsWindowSyncedToVisibleRange" );
			}
		}
		private bool _isWindowSyncedToVisibleRange;

		/// <summary>
		/// A bool stored with the same store-then-report pattern as the others. It is not tied to
		/// CrosshairPoint, whose setter is separate.
		/// </summary>
		[ClientName("shouldSimulateHoverMoveCrosshairPoint")]
		public bool ShouldSimulateHoverMoveCrosshairPoint
		{
			get
			{
				return this._shouldSimulateHoverMoveCrosshairPoint;
			}
			set
			{
				this._shouldSimulateHoverMoveCrosshairPoint = value;
				MarkDirty( "ShouldSimulateHoverMoveCrosshairPoint" );
			}
		}
		private bool _shouldSimulateHoverMoveCrosshairPoint;

		/// <summary>
		/// The first of several mode strings (highlighting, selection, focus and scrollbar). They
		/// share one pattern: store the text, report it by the property name, and never check it
		/// against allowed values.
		/// </summary>
		[ClientName("highlightingMode")]
		public string HighlightingMode
		{
			get
			{
				return this._highlightingMode;
			}
			set
			{
				this._highlightingMode = value;
				MarkDirty( "HighlightingMode" );
			}
		}
		private string _highlightingMode;

		/// <summary>
		/// SelectionMode and SelectionBehavior are two separate strings. Assigning one leaves the
		/// other as it was, so a caller that wants both changed must set both.
		/// </summary>
		[ClientName("selectionMode")]
		public string SelectionMode
		{
			get
			{
				return this._selectionMode;
			}
			set
			{
				this._selectionMode = value;
				MarkDirty( "SelectionMode" );
			}
		}
		private string _selectionMode;

		[ClientName("selectionBehavior")]
		public string SelectionBehavior
		{
			get
			{
				return this._selectionBehavior;
			}
			set
			{
				this._selectionBehavior = value;
				MarkDirty( "SelectionBehavior" );
			}
		}
		private string _selectionBehavior;

		/// <summary>
		/// Like the other modes, it starts as null until assigned. Code reading it has to allow for
		/// null as well as text.
		/// </summary>
		[ClientName("focusMode")]
		public string FocusMode
		{
			get
			{
				return this._focusMode;
			}
			set
			{
				this._focusMode = value;
				MarkDirty( "FocusMode" );
			}
		}
		private string _focusMode;

		/// <summary>
		/// The horizontal and vertical scrollbar settings mirror each other field for field. Each
		/// side has its own field and dirty name, so changing one side never marks the other.
		/// </summary>
		[ClientName("horizontalViewScrollbarMode")]
		public string HorizontalViewScrollbarMode
		{
			get
			{
				return this._horizontalViewScrollbarMode;
			}
			set
			{
				this._horizontalViewScrollbarMode = value;
				MarkDirty( "HorizontalViewScrollbarMode" );
			}
		}
		private string _horizontalViewScrollbarMode;

		[ClientName("verticalViewScrollbarMode")]
		public string VerticalViewScrollbarMode
		{
			get
			{
				return this._verticalViewScrollbarMode;
			}
			set
			{
				this._verticalViewScrollbarMode = value;
				MarkDirty( "VerticalViewScrollbarMode" );
			}
		}
		private string _verticalViewScrollbarMode;

		/// <summary>
		/// Position is kept separately from Mode. Each has its own field and dirty name, and
		/// neither setter reads the other.
		/// </summary>
		[ClientName("horizontalViewScrollbarPosition")]
		public string HorizontalViewScrollbarPosition
		{
			get
			{
				return this._horizontalViewScrollbarPosition;
			}
			set
			{
				this._horizontalViewScrollbarPosition = value;
				MarkDirty( "HorizontalViewScrollbarPosition" );
			}
		}
		private string _horizontalViewScrollbarPosition;

		[ClientName("verticalViewScrollbarPosition")]
		public string VerticalViewScrollbarPosition
		{
			get
			{
				return this._verticalViewScrollbarPosition;
			}
			set
			{
				this._verticalViewScrollbarPosition = value;
				MarkDirty( "VerticalViewScrollbarPosition" );
			}
		}
		private string _verticalViewScrollbarPosition;

		/// <summary>
		/// Fill and Outline are brush values held as text. No color parsing takes place here.
		/// </summary>
		[ClientName("horizontalViewScrollbarFill")]
		public string HorizontalViewScrollbarFill
		{
			get
			{
				return this._horizontalViewScrollbarFill;
			}
			set
			{
				this._horizontalViewScrollbarFill = value;
				MarkDirty( "HorizontalViewScrollbarFill" );
			}
		}
		private string _horizontalViewScrollbarFill;

		[ClientName("horizontalViewScrollbarOutline")]
		public string HorizontalViewScrollbarOutline
		{
			get
			{
				return this._horizontalViewScrollbarOutline;
			}
			set
			{
				this._horizontalViewScrollbarOutline = value;
				MarkDirty( "HorizontalViewScrollbarOutline" );
			}
		}
		private string _horizontalViewScrollbarOutline;

		/// <summary>
		/// Numeric scrollbar settings accept any double, including negatives, NaN or infinity,
		/// because the setter does no range check. A value that was never set reads as 0.
		/// </summary>
		[ClientName("horizontalViewScrollbarStrokeThickness")]
        public double HorizontalViewScrollbarStrokeThickness
        {
			get
			{
				return this._horizontalViewScrollbarStrokeThickness;
			}
			set
			{
				this._horizontalViewScrollbarStrokeThickness = value;
				MarkDirty( "HorizontalViewScrollbarStrokeThickness" );
			}
        }
        private double _horizontalViewScrollbarStrokeThickness;

		/// <summary>
		/// Stored exactly as given. A value such as 1.5 is kept as 1.5, because no clamping to the
		/// 0 to 1 range happens in this class.
		/// </summary>
		[ClientName("horizontalViewScrollbarMaxOpacity")]
        public double HorizontalViewScrollbarMaxOpacity
        {
			get
			{
				return this._horizontalViewScrollbarMaxOpacity;
			}
			set
			{
				this._horizontalViewScrollbarMaxOpacity = value;
				MarkDirty( "HorizontalViewScrollbarMaxOpacity" );
			}
        }
        private double _horizontalViewScrollbarMaxOpacity;

		[ClientName("horizontalViewScrollbarCornerRadius")]
        public double HorizontalViewScrollbarCornerRadius
        {
			get
			{
				return this._horizontalViewScrollbarCornerRadius;
			}
			set
			{
				this._horizontalViewScrollbarCornerRadius = value;
				MarkDirty( "HorizontalViewScrollbarCornerRadius" );
			}
        }
        private double _horizontalViewScrollbarCornerRadius;

		/// <summary>
		/// The horizontal bar's size is a height. Its counterpart on the vertical side is
		/// VerticalViewScrollbarWidth, not a height, which matters when editing both sides in
		/// parallel.
		/// </summary>
		[ClientName("horizontalViewScrollbarHeight")]
        public double HorizontalViewScrollbarHeight
        {
			get
			{
				return this._horizontalViewScrollbarHeight;
			}
			set
			{
				this._horizontalViewScrollbarHeight = value;
				MarkDirty( "HorizontalViewScrollbarHeight" );
			}
        }
        private double _horizontalViewScrollbarHeight;

		[ClientName("horizontalViewScrollbarInset")]
        public double HorizontalViewScrollbarInset
        {
			get
			{
				return this._horizontalViewScrollbarInset;
			}
			set
			{
				this._horizontalViewScrollbarInset = value;
				MarkDirty( "HorizontalViewScrollbarInset" );
			}
        }
        private double _horizontalViewScrollbarInset;

		/// <summary>
		/// The start and end insets are two independent fields. Nothing here adds them together or
		/// compares them with the scrollbar size. For example, a start of 10 and an end of 20 are
		/// stored as 10 and 20.
		/// </summary>
		[ClientName("horizontalViewScrollbarTrackStartInset")]
        public double HorizontalViewScrollbarTrackStartInset
        {
			get
			{
				return this._horizontalViewScrollbarTrackStartInset;
			}
			set
			{
				this._horizontalViewScrollbarTrackStartInset = value;
				MarkDirty( "HorizontalViewScrollbarTrackStartInset" );
			}
        }
        private double _horizontalViewScrollbarTrackStartInset;

		[ClientName("horizontalViewScrollbarTrackEndInset")]
        public double HorizontalViewScrollbarTrackEndInset
        {
			get
			{
				return this._horizontalViewScrollbarTrackEndInset;
			}
			set
			{
				this._horizontalViewScrollbarTrackEndInset = value;
				MarkDirty( "HorizontalViewScrollbarTrackEndInset" );
			}
        }
        private double _horizontalViewScrollbarTrackEndInset;

		/// <summary>
		/// A bool held beside the explicit start and end insets. This class stores it without
		/// combining it with those values.
		/// </summary>
		[ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
		public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
		{
			get
			{
				return this._horizontalViewScrollbarShouldAddAutoTrackInsets;
			}
			set
			{
				this._horizontalViewScrollbarShouldAddAutoTrackInsets = value;
				MarkDirty( "HorizontalViewScrollbarShouldAddAutoTrackInsets" );
			}
		}
		private bool _horizontalViewScrollbarShouldAddAutoTrackInsets;

		/// <summary>
		/// Begins the vertical block, which repeats the horizontal members from Fill through
		/// ShouldAddAutoTrackInsets, each with its own field.
		/// </summary>
		[ClientName("verticalViewScrollbarFill")]
		public string VerticalViewScrollbarFill
		{
			get
			{
				return this._verticalViewScrollbarFill;
			}
			set
			{
				this._verticalViewScrollbarFill = value;
				MarkDirty( "VerticalViewScrollbarFill" );
			}
		}
		private string _verticalViewScrollbarFill;

		[ClientName("verticalViewScrollbarOutline")]
		public string VerticalViewScrollbarOutline
		{
			get
			{
				return this._verticalViewScrollbarOutline;
			}
			set
			{
				this._verticalViewScrollbarOutline = value;
				MarkDirty( "VerticalViewScrollbarOutline" );
			}
		}
		private string _verticalViewScrollbarOutline;

		[ClientName("verticalViewScrollbarStrokeThickness")]
        public double VerticalViewScrollbarStrokeThickness
        {
			get
			{
				return this._verticalViewScrollbarStrokeThickness;
			}
			set
			{
				this._verticalViewScrollbarStrokeThickness = value;
				MarkDirty( "VerticalViewScrollbarStrokeThickness" );
			}
        }
        private double _verticalViewScrollbarStrokeThickness;

		[ClientName("verticalViewScrollbarMaxOpacity")]
        public double VerticalViewScrollbarMaxOpacity
        {
			get
			{
				return this._verticalViewScrollbarMaxOpacity;
			}
			set
			{
				this._verticalViewScrollbarMaxOpacity = value;
				MarkDirty( "VerticalViewScrollbarMaxOpacity" );
			}
        }
        private double _verticalViewScrollbarMaxOpacity;

		[ClientName("verticalViewScrollbarCornerRadius")]
        public double VerticalViewScrollbarCornerRadius
        {
			get
			{
				return this._verticalViewScrollbarCornerRadius;
			}
			set
			{
				this._verticalViewScrollbarCornerRadius = value;
				MarkDirty( "VerticalViewScrollbarCornerRadius" );
			}
        }
        private double _verticalViewScrollbarCornerRadius;

		/// <summary>
		/// The vertical counterpart of HorizontalViewScrollbarHeight. A width of 0 is both the
		/// unset value and a storable value, so the two cannot be told apart here.
		/// </summary>
		[ClientName("verticalViewScrollbarWidth")]
        public double VerticalViewScrollbarWidth
        {
			get
			{
				return this._verticalViewScrollbarWidth;
			}
			set
			{
				this._verticalViewScrollbarWidth = value;
				MarkDirty( "VerticalViewScrollbarWidth" );
			}
        }
        private double _verticalViewScrollbarWidth;

		[ClientName("verticalViewScrollbarInset")]
        public double VerticalViewScrollbarInset
        {
			get
			{
				return this._verticalViewScrollbarInset;
			}
			set
			{
				this._verticalViewScrollbarInset = value;
				MarkDirty( "VerticalViewScrollbarInset" );
			}
        }
        private double _verticalViewScrollbarInset;

		[ClientName("verticalViewScrollbarTrackStartInset")]
        public double VerticalViewScrollbarTrackStartInset
        {
			get
			{
				return this._verticalViewScrollbarTrackStartInset;
			}
			set
			{
				this._verticalViewScrollbarTrackStartInset = value;
				MarkDirty( "VerticalViewScrollbarTrackStartInset" );
			}
        }
        private double _verticalViewScrollbarTrackStartInset;

		[ClientName("verticalViewScrollbarTrackEndInset")]
        public double VerticalViewScrollbarTrackEndInset
        {
			get
			{
				return this._verticalViewScrollbarTrackEndInset;
			}
			set
			{
				this._verticalViewScrollbarTrackEndInset = value;
				MarkDirty( "VerticalViewScrollbarTrackEndInset" );
			}
        }
        private double _verticalViewScrollbarTrackEndInset;

		[ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
		public bool VerticalViewScrollbarShouldAddAutoTrackInsets
		{
			get
			{
				return this._verticalViewScrollbarShouldAddAutoTrackInsets;
			}
			set
			{
				this._verticalViewScrollbarShouldAddAutoTrackInsets = value;
				MarkDirty( "VerticalViewScrollbarShouldAddAutoTrackInsets" );
			}
		}
		private bool _verticalViewScrollbarShouldAddAutoTrackInsets;

		/// <summary>
		/// Separate from HighlightingMode, with its own dirty name. The two strings are set and
		/// reported independently.
		/// </summary>
		[ClientName("highlightingBehavior")]
		public string HighlightingBehavior
		{
			get
			{
				return this._highlightingBehavior;
			}
			set
			{
				this._highlightingBehavior = value;
				MarkDirty( "HighlightingBehavior" );
			}
		}
		private string _highlightingBehavior;

        /// <summary>
        /// The legend-specific highlighting setting is kept apart from HighlightingMode. Setting
        /// either one does not copy its value into the other.
        /// </summary>
        [ClientName("legendHighlightingMode")]
        public string LegendHighlightingMode
        {
			get
			{
				return this._legendHighlightingMode;
			}
			set
			{
				this._legendHighlightingMode = value;
				MarkDirty( "LegendHighlightingMode" );
			}
        }
        private string _legendHighlightingMode;

        /// <summary>
        /// The badge shape and badge mode are two separate strings. Neither setter validates the
        /// text or depends on the other.
        /// </summary>
        [ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
			get
			{
				return this._legendItemBadgeShape;
			}
			set
			{
				this._legendItemBadgeShape = value;
				MarkDirty( "LegendItemBadgeShape" );
			}
        }
        private string _legendItemBadgeShape;

        [ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
			get
			{
				return this._legendItemBadgeMode;
			}
			set
			{
				this._legendItemBadgeMode = value;
				MarkDirty( "LegendItemBadgeMode" );
			}
        }
        private string _legendItemBadgeMode;

        /// <summary>
        /// Held as a RectDescription reference. An unset viewport reads as null, not as an empty
        /// rectangle, so readers need to check for null.
        /// </summary>
        [ClientName("effectiveViewport")]
        public RectDescription EffectiveViewport
        {
			get
			{
				return this._effectiveViewport;
			}
			set
			{
				this._effectiveViewport = value;
				MarkDirty("EffectiveViewport");
			}
        }
        private RectDescription _effectiveViewport;

		/// <summary>
		/// Kept apart from ActualWindowRect further down. Assigning here changes only this field,
		/// and the actual rectangle keeps whatever value it was last given.
		/// </summary>
		[ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get
			{
				return this._windowRect;
			}
			set
			{
				this._windowRect = value;
				MarkDirty("WindowRect");
			}
		}
		private RectDescription _windowRect;

		/// <summary>
		/// UseTiledZooming, PreferHigherResolutionTiles and ZoomTileCacheSize are three independent
		/// fields. Turning tiling off does not reset the cache size.
		/// </summary>
		[ClientName("useTiledZooming")]
		public bool UseTiledZooming
		{
			get
			{
				return this._useTiledZooming;
			}
			set
			{
				this._useTiledZooming = value;
				MarkDirty( "UseTiledZooming" );
			}
		}
		private bool _useTiledZooming;

		[ClientName("preferHigherResolutionTiles")]
		public bool PreferHigherResolutionTiles
		{
			get
			{
				return this._preferHigherResolutionTiles;
			}
			set
			{
				this._preferHigherResolutionTiles = value;
				MarkDirty( "PreferHigherResolutionTiles" );
			}
		}
		private bool _preferHigherResolutionTiles;

        /// <summary>
        /// An int with no lower bound in this class. Zero and negative counts are stored as given
        /// and reported like any other value.
        /// </summary>
        [ClientName("zoomTileCacheSize")]
        public int ZoomTileCacheSize
        {
			get
			{
				return this._zoomTileCacheSize;
			}
			set
			{
				this._zoomTileCacheSize = value;
				MarkDirty( "ZoomTileCacheSize" );
			}
        }
        private int _zoomTileCacheSize;

		/// <summary>
		/// The four duration properties are plain ints whose unit this class does not define. Each
		/// stores its number unchanged, so 300 stays 300.
		/// </summary>
		[ClientName("highlightingTransitionDuration")]
        public int HighlightingTransitionDuration
        {
			get
			{
				return this._highlightingTransitionDuration;
			}
			set
			{
				this._highlightingTransitionDuration = value;
				MarkDirty( "HighlightingTransitionDuration" );
			}
        }
        private int _highlightingTransitionDuration;

		[ClientName("selectionTransitionDuration")]
        public int SelectionTransitionDuration
        {
			get
			{
				return this._selectionTransitionDuration;
			}
			set
			{
				this._selectionTransitionDuration = value;
				MarkDirty( "SelectionTransitionDuration" );
			}
        }
        private int _selectionTransitionDuration;

		[ClientName("focusTransitionDuration")]
        public int FocusTransitionDuration
        {
			get
			{
				return this._focusTransitionDuration;
			}
			set
			{
				this._focusTransitionDuration = value;
				MarkDirty( "FocusTransitionDuration" );
			}
        }
        private int _focusTransitionDuration;

		[ClientName("scrollbarsAnimationDuration")]
        public int ScrollbarsAnimationDuration
        {
			get
			{
				return this._scrollbarsAnimationDuration;
			}
			set
			{
				this._scrollbarsAnimationDuration = value;
				MarkDirty( "ScrollbarsAnimationDuration" );
			}
        }
        private int _scrollbarsAnimationDuration;

		/// <summary>
		/// Stored with no relation to IsSurfaceInteractionDisabled. Both flags can be true at once,
		/// since neither setter looks at the other.
		/// </summary>
		[ClientName("isPagePanningAllowed")]
		public bool IsPagePanningAllowed
		{
			get
			{
				return this._isPagePanningAllowed;
			}
			set
			{
				this._isPagePanningAllowed = value;
				MarkDirty( "IsPagePanningAllowed" );
			}
		}
		private bool _isPagePanningAllowed;

		/// <summary>
		/// Both the requested value and the Actual value are writable and stored apart. Setting
		/// ContentHitTestMode does not update ActualContentHitTestMode in this class, so any link
		/// between them is kept outside it.
		/// </summary>
		[ClientName("contentHitTestMode")]
		public string ContentHitTestMode
		{
			get
			{
				return this._contentHitTestMode;
			}
			set
			{
				this._contentHitTestMode = value;
				MarkDirty( "ContentHitTestMode" );
			}
		}
		private string _contentHitTestMode;

		[ClientName("actualContentHitTestMode")]
		public string ActualContentHitTestMode
		{
			get
			{
				return this._actualContentHitTestMode;
			}
			set
			{
				this._actualContentHitTestMode = value;
				MarkDirty( "ActualContentHitTestMode" );
			}
		}
		private string _actualContentHitTestMode;

		[ClientName("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
		{
			get
			{
				return this._isSurfaceInteractionDisabled;
			}
			set
			{
				this._isSurfaceInteractionDisabled = value;
				MarkDirty( "IsSurfaceInteractionDisabled" );
			}
		}
		private bool _isSurfaceInteractionDisabled;

		/// <summary>
		/// A string mode kept without validation, reported as "WindowResponse" on every assignment.
		/// </summary>
		[ClientName("windowResponse")]
		public string WindowResponse
		{
			get
			{
				return this._windowResponse;
			}
			set
			{
				this._windowResponse = value;
				MarkDirty( "WindowResponse" );
			}
		}
		private string _windowResponse;

		/// <summary>
		/// Minimum sizes are plain doubles, and no relation to WindowRect is enforced. A minimum
		/// larger than the current window width is still stored unchanged.
		/// </summary>
		[ClientName("windowRectMinWidth")]
		public double WindowRectMinWidth
		{
			get
			{
				return this._windowRectMinWidth;
			}
			set
			{
				this._windowRectMinWidth = value;
				MarkDirty( "WindowRectMinWidth" );
			}
		}
		private double _windowRectMinWidth;

		[ClientName("windowRectMinHeight")]
		public double WindowRectMinHeight
		{
			get
			{
				return this._windowRectMinHeight;
			}
			set
			{
				this._windowRectMinHeight = value;
				MarkDirty( "WindowRectMinHeight" );
			}
		}
		private double _windowRectMinHeight;

		/// <summary>
		/// Writable like the requested minimums above, but stored in its own field. Assigning
		/// WindowRectMinWidth leaves this value untouched.
		/// </summary>
		[ClientName("actualWindowRectMinWidth")]
		public double ActualWindowRectMinWidth
		{
			get
			{
				return this._actualWindowRectMinWidth;
			}
			set
			{
				this._actualWindowRectMinWidth = value;
				MarkDirty( "ActualWindowRectMinWidth" );
			}
		}
		private double _actualWindowRectMinWidth;

		[ClientName("actualWindowRectMinHeight")]
		public double ActualWindowRectMinHeight
		{
			get
			{
				return this._actualWindowRectMinHeight;
			}
			set
			{
				this._actualWindowRectMinHeight = value;
				MarkDirty( "ActualWindowRectMinHeight" );
			}
		}
		private double _actualWindowRectMinHeight;

		/// <summary>
		/// A different pair from the WindowRect minimums, with separate fields. Setting
		/// WindowSizeMinWidth to 100 leaves WindowRectMinWidth at whatever it held.
		/// </summary>
		[ClientName("windowSizeMinWidth")]
		public double WindowSizeMinWidth
		{
			get
			{
				return this._windowSizeMinWidth;
			}
			set
			{
				this._windowSizeMinWidth = value;
				MarkDirty( "WindowSizeMinWidth" );
			}
		}
		private double _windowSizeMinWidth;

		[ClientName("windowSizeMinHeight")]
		public double WindowSizeMinHeight
		{
			get
			{
				return this._windowSizeMinHeight;
			}
			set
			{
				this._windowSizeMinHeight = value;
				MarkDirty( "WindowSizeMinHeight" );
			}
		}
		private double _windowSizeMinHeight;

		/// <summary>
		/// The channel is free text. This class compares nothing, so two viewers match only where
		/// other code compares their strings.
		/// </summary>
		[ClientName("syncChannel")]
		public string SyncChannel
		{
			get
			{
				return this._syncChannel;
			}
			set
			{
				this._syncChannel = value;
				MarkDirty( "SyncChannel" );
			}
		}
		private string _syncChannel;

		/// <summary>
		/// CrosshairVisibility is a string rather than a bool, so it starts as null instead of
		/// false.
		/// </summary>
		[ClientName("crosshairVisibility")]
		public string CrosshairVisibility
		{
			get
			{
				return this._crosshairVisibility;
			}
			set
			{
				this._crosshairVisibility = value;
				MarkDirty( "CrosshairVisibility" );
			}
		}
		private string _crosshairVisibility;

		/// <summary>
		/// The horizontal and vertical crosshair brushes are stored separately. Setting one never
		/// fills in the other.
		/// </summary>
		[ClientName("horizontalCrosshairBrush")]
		public string HorizontalCrosshairBrush
		{
			get
			{
				return this._horizontalCrosshairBrush;
			}
			set
			{
				this._horizontalCrosshairBrush = value;
				MarkDirty( "HorizontalCrosshairBrush" );
			}
		}
		private string _horizontalCrosshairBrush;

		[ClientName("verticalCrosshairBrush")]
		public string VerticalCrosshairBrush
		{
			get
			{
				return this._verticalCrosshairBrush;
			}
			set
			{
				this._verticalCrosshairBrush = value;
				MarkDirty( "VerticalCrosshairBrush" );
			}
		}
		private string _verticalCrosshairBrush;

		/// <summary>
		/// Stored as text and reported by name. No coercion takes place in this class itself.
		/// </summary>
		[ClientName("zoomCoercionMode")]
		public string ZoomCoercionMode
		{
			get
			{
				return this._zoomCoercionMode;
			}
			set
			{
				this._zoomCoercionMode = value;
				MarkDirty( "ZoomCoercionMode" );
			}
		}
		private string _zoomCoercionMode;

		/// <summary>
		/// Separate from the Background property in the misc section. Each keeps its own value and
		/// dirty name.
		/// </summary>
		[ClientName("plotAreaBackground")]
		public string PlotAreaBackground
		{
			get
			{
				return this._plotAreaBackground;
			}
			set
			{
				this._plotAreaBackground = value;
				MarkDirty( "PlotAreaBackground" );
			}
		}
		private string _plotAreaBackground;

		/// <summary>
		/// DefaultInteraction and RightButtonDefaultInteraction are independent strings. Setting
		/// the first does not give the second a value.
		/// </summary>
		[ClientName("defaultInteraction")]
		public string DefaultInteraction
		{
			get
			{
				return this._defaultInteraction;
			}
			set
			{
				this._defaultInteraction = value;
				MarkDirty( "DefaultInteraction" );
			}
		}
		private string _defaultInteraction;

		[ClientName("rightButtonDefaultInteraction")]
		public string RightButtonDefaultInteraction
		{
			get
			{
				return this._rightButtonDefaultInteraction;
			}
			set
			{
				this._rightButtonDefaultInteraction = value;
				MarkDirty( "RightButtonDefaultInteraction" );
			}
		}
		private string _rightButtonDefaultInteraction;

		/// <summary>
		/// DragModifier and PanModifier are two free-text fields. Nothing prevents both from
		/// holding the same text.
		/// </summary>
		[ClientName("dragModifier")]
		public string DragModifier
		{
			get
			{
				return this._dragModifier;
			}
			set
			{
				this._dragModifier = value;
				MarkDirty( "DragModifier" );
			}
		}
		private string _dragModifier;

		[ClientName("panModifier")]
		public string PanModifier
		{
			get
			{
				return this._panModifier;
			}
			set
			{
				this._panModifier = value;
				MarkDirty( "PanModifier" );
			}
		}
		private string _panModifier;

		/// <summary>
		/// Another RectDescription held by reference. Editing that object in place is not reported.
		/// Only assigning through this setter calls MarkDirty("PreviewRect").
		/// </summary>
		[ClientName("previewRect")]
		public RectDescription PreviewRect
		{
			get
			{
				return this._previewRect;
			}
			set
			{
				this._previewRect = value;
				MarkDirty("PreviewRect");
			}
		}
		private RectDescription _previewRect;

		/// <summary>
		/// A display-mode string with the same store-then-report behavior, and no check of allowed
		/// values.
		/// </summary>
		[ClientName("highlightedValuesDisplayMode")]
		public string HighlightedValuesDisplayMode
		{
			get
			{
				return this._highlightedValuesDisplayMode;
			}
			set
			{
				this._highlightedValuesDisplayMode = value;
				MarkDirty( "HighlightedValuesDisplayMode" );
			}
		}
		private string _highlightedValuesDisplayMode;

		/// <summary>
		/// An array of selection descriptions kept by reference. Adding to or clearing its contents
		/// in place is not reported, so reassign the array, even the same one, to mark
		/// "SelectedSeriesItems" dirty.
		/// </summary>
		[ClientName("selectedSeriesItems")]
		public ChartSelectionDescription[] SelectedSeriesItems
		{
			get
			{
				return this._selectedSeriesItems;
			}
			set
			{
				this._selectedSeriesItems = value;
				MarkDirty("SelectedSeriesItems");
			}
		}
		private ChartSelectionDescription[] _selectedSeriesItems;

		/// <summary>
		/// Separate from SelectedSeriesItems. An item may appear in both arrays, because neither
		/// setter inspects the other.
		/// </summary>
		[ClientName("focusedSeriesItems")]
		public ChartSelectionDescription[] FocusedSeriesItems
		{
			get
			{
				return this._focusedSeriesItems;
			}
			set
			{
				this._focusedSeriesItems = value;
				MarkDirty("FocusedSeriesItems");
			}
		}
		private ChartSelectionDescription[] _focusedSeriesItems;

		/// <summary>
		/// The position values are independent doubles. Setting 0.25 here changes neither
		/// WindowRect nor ActualWindowPositionHorizontal.
		/// </summary>
		[ClientName("windowPositionHorizontal")]
        public double WindowPositionHorizontal
        {
			get
			{
				return this._windowPositionHorizontal;
			}
			set
			{
				this._windowPositionHorizontal = value;
				MarkDirty( "WindowPositionHorizontal" );
			}
        }
        private double _windowPositionHorizontal;

		[ClientName("windowPositionVertical")]
        public double WindowPositionVertical
        {
			get
			{
				return this._windowPositionVertical;
			}
			set
			{
				this._windowPositionVertical = value;
				MarkDirty( "WindowPositionVertical" );
			}
        }
        private double _windowPositionVertical;

		/// <summary>
		/// SelectionBrush and FocusBrush are brush text kept apart from the Brushes palette.
		/// Setting them does not change any palette entry.
		/// </summary>
		[ClientName("selectionBrush")]
		public string SelectionBrush
		{
			get
			{
				return this._selectionBrush;
			}
			set
			{
				this._selectionBrush = value;
				MarkDirty( "SelectionBrush" );
			}
		}
		private string _selectionBrush;

		[ClientName("focusBrush")]
		public string FocusBrush
		{
			get
			{
				return this._focusBrush;
			}
			set
			{
				this._focusBrush = value;
				MarkDirty( "FocusBrush" );
			}
		}
		private string _focusBrush;



        /// <summary>
        /// The title text is stored apart from Subtitle, which is declared further down, after the
        /// title margins.
        /// </summary>
        [ClientName("chartTitle")]
        public string ChartTitle
        {
			get
			{
				return this._chartTitle;
			}
			set
			{
				this._chartTitle = value;
				MarkDirty( "ChartTitle" );
			}
        }
        private string _chartTitle;

        /// <summary>
        /// The title and subtitle alignments each have their own field. Aligning the title does not
        /// align the subtitle.
        /// </summary>
        [ClientName("titleHorizontalAlignment")]
        public string TitleHorizontalAlignment
        {
			get
			{
				return this._titleHorizontalAlignment;
			}
			set
			{
				this._titleHorizontalAlignment = value;
				MarkDirty( "TitleHorizontalAlignment" );
			}
        }
        private string _titleHorizontalAlignment;

        [ClientName("subtitleHorizontalAlignment")]
        public string SubtitleHorizontalAlignment
        {
			get
			{
				return this._subtitleHorizontalAlignment;
			}
			set
			{
				this._subtitleHorizontalAlignment = value;
				MarkDirty( "SubtitleHorizontalAlignment" );
			}
        }
        private string _subtitleHorizontalAlignment;

        /// <summary>
        /// The text style strings are kept apart from the TitleFont and SubtitleFont properties in
        /// the misc section. Setting one never updates the other.
        /// </summary>
        [ClientName("titleTextStyle")]
        public string TitleTextStyle
        {
			get
			{
				return this._titleTextStyle;
			}
			set
			{
				this._titleTextStyle = value;
				MarkDirty( "TitleTextStyle" );
			}
        }
        private string _titleTextStyle;

        [ClientName("subtitleTextStyle")]
        public string SubtitleTextStyle
        {
			get
			{
				return this._subtitleTextStyle;
			}
			set
			{
				this._subtitleTextStyle = value;
				MarkDirty( "SubtitleTextStyle" );
			}
        }
        private string _subtitleTextStyle;

        /// <summary>
        /// The title and subtitle colors are separate strings and start as null.
        /// </summary>
        [ClientName("titleTextColor")]
        public string TitleTextColor
        {
			get
			{
				return this._titleTextColor;
			}
			set
			{
				this._titleTextColor = value;
				MarkDirty( "TitleTextColor" );
			}
        }
        private string _titleTextColor;

        [ClientName("subtitleTextColor")]
        public string SubtitleTextColor
        {
			get
			{
				return this._subtitleTextColor;
			}
			set
			{
				this._subtitleTextColor = value;
				MarkDirty( "SubtitleTextColor" );
			}
        }
        private string _subtitleTextColor;




		#region Title

		/// <summary>
		/// Each of the eight title and subtitle margins holds its own double. Setting
		/// TitleTopMargin to 5 twice calls MarkDirty("TitleTopMargin") twice.
		/// </summary>
		[ClientName("titleTopMargin")]
		public double TitleTopMargin
		{
			get
			{
				return this._titleTopMargin;
			}

			set
			{
				this._titleTopMargin = value;
				MarkDirty( "TitleTopMargin" );
			}
		}
		private double _titleTopMargin;

		[ClientName("titleLeftMargin")]
		public double TitleLeftMargin
		{
			get
			{
				return this._titleLeftMargin;
			}

			set
			{
				this._titleLeftMargin = value;
				MarkDirty( "TitleLeftMargin" );
			}
		}
		private double _titleLeftMargin;

		[ClientName("titleRightMargin")]
		public double TitleRightMargin
		{
			get
			{
				return this._titleRightMargin;
			}

			set
			{
				this._titleRightMargin = value;
				MarkDirty( "TitleRightMargin" );
			}
		}
		private double _titleRightMargin;

		[ClientName("titleBottomMargin")]
		public double TitleBottomMargin
		{
			get
			{
				return this._titleBottomMargin;
			}

			set
			{
				this._titleBottomMargin = value;
				MarkDirty( "TitleBottomMargin" );
			}
		}
		private double _titleBottomMargin;

		/// <summary>
		/// The subtitle margins mirror the title margins above, each with its own field and dirty
		/// name.
		/// </summary>
		[ClientName("subtitleTopMargin")]
		public double SubtitleTopMargin
		{
			get
			{
				return this._subtitleTopMargin;
			}

			set
			{
				this._subtitleTopMargin = value;
				MarkDirty( "SubtitleTopMargin" );
			}
		}
		private double _subtitleTopMargin;

		[ClientName("subtitleLeftMargin")]
		public double SubtitleLeftMargin
		{
			get
			{
				return this._subtitleLeftMargin;
			}

			set
			{
				this._subtitleLeftMargin = value;
				MarkDirty( "SubtitleLeftMargin" );
			}
		}
		private double _subtitleLeftMargin;

		[ClientName("subtitleRightMargin")]
		public double SubtitleRightMargin
		{
			get
			{
				return this._subtitleRightMargin;
			}

			set
			{
				this._subtitleRightMargin = value;
				MarkDirty( "SubtitleRightMargin" );
			}
		}
		private double _subtitleRightMargin;

		[ClientName("subtitleBottomMargin")]
		public double SubtitleBottomMargin
		{
			get
			{
				return this._subtitleBottomMargin;
			}

			set
			{
				this._subtitleBottomMargin = value;
				MarkDirty( "SubtitleBottomMargin" );
			}
		}
		private double _subtitleBottomMargin;
		#endregion Title



		[ClientName("subtitle")]
		public string Subtitle
		{
			get
			{
				return this._subtitle;
			}
			set
			{
				this._subtitle = value;
				MarkDirty( "Subtitle" );
			}
		}
		private string _subtitle;

		/// <summary>
		/// These chart margins are separate from the title and subtitle margins. Setting TopMargin
		/// does not move either title.
		/// </summary>
		[ClientName("topMargin")]
		public double TopMargin
		{
			get
			{
				return this._topMargin;
			}

			set
			{
				this._topMargin = value;
				MarkDirty( "TopMargin" );
			}
		}
		private double _topMargin;

		[ClientName("leftMargin")]
		public double LeftMargin
		{
			get
			{
				return this._leftMargin;
			}

			set
			{
				this._leftMargin = value;
				MarkDirty( "LeftMargin" );
			}
		}
		private double _leftMargin;

		[ClientName("rightMargin")]
		public double RightMargin
		{
			get
			{
				return this._rightMargin;
			}

			set
			{
				this._rightMargin = value;
				MarkDirty( "RightMargin" );
			}
		}
		private double _rightMargin;

		[ClientName("bottomMargin")]
		public double BottomMargin
		{
			get
			{
				return this._bottomMargin;
			}

			set
			{
				this._bottomMargin = value;
				MarkDirty( "BottomMargin" );
			}
		}
		private double _bottomMargin;

		/// <summary>
		/// AutoMarginWidth and AutoMarginHeight are independent doubles. Nothing here adds them to
		/// the explicit margins above.
		/// </summary>
		[ClientName("autoMarginWidth")]
		public double AutoMarginWidth
		{
			get
			{
				return this._autoMarginWidth;
			}
			set
			{
				this._autoMarginWidth = value;
				MarkDirty( "AutoMarginWidth" );
			}
		}
		private double _autoMarginWidth;

		[ClientName("autoMarginHeight")]
		public double AutoMarginHeight
		{
			get
			{
				return this._autoMarginHeight;
			}
			set
			{
				this._autoMarginHeight = value;
				MarkDirty( "AutoMarginHeight" );
			}
		}
		private double _autoMarginHeight;

		/// <summary>
		/// A bool that starts as false and is stored like every other setting here.
		/// </summary>
		[ClientName("isAntiAliasingEnabledDuringInteraction")]
        public bool IsAntiAliasingEnabledDuringInteraction
        {
			get
			{
				return this._isAntiAliasingEnabledDuringInteraction;
			}
			set
			{
				this._isAntiAliasingEnabledDuringInteraction = value;
				MarkDirty( "IsAntiAliasingEnabledDuringInteraction" );
			}
        }
        private bool _isAntiAliasingEnabledDuringInteraction;

        /// <summary>
        /// The requested ratio. It reads as 0 until assigned, because no default is set in this
        /// class.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
			get
			{
				return this._pixelScalingRatio;
			}
			set
			{
				this._pixelScalingRatio = value;
				MarkDirty( "PixelScalingRatio" );
			}
        }
        private double _pixelScalingRatio;

        [ClientName("interactionPixelScalingRatio")]
        public double InteractionPixelScalingRatio
        {
			get
			{
				return this._interactionPixelScalingRatio;
			}
			set
			{
				this._interactionPixelScalingRatio = value;
				MarkDirty( "InteractionPixelScalingRatio" );
			}
        }
        private double _interactionPixelScalingRatio;

        /// <summary>
        /// Writable and stored apart from PixelScalingRatio. This class derives neither the actual
        /// ratio nor the actual interaction ratio from the requested ones.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
			get
			{
				return this._actualPixelScalingRatio;
			}
			set
			{
				this._actualPixelScalingRatio = value;
				MarkDirty( "ActualPixelScalingRatio" );
			}
        }
        private double _actualPixelScalingRatio;

        [ClientName("actualInteractionPixelScalingRatio")]
        public double ActualInteractionPixelScalingRatio
        {
			get
			{
				return this._actualInteractionPixelScalingRatio;
			}
			set
			{
				this._actualInteractionPixelScalingRatio = value;
				MarkDirty( "ActualInteractionPixelScalingRatio" );
			}
        }
        private double _actualInteractionPixelScalingRatio;

		/// <summary>
		/// A bool stored independently of the zoom and window settings.
		/// </summary>
		[ClientName("shouldPanOnMaximumZoom")]
		public bool ShouldPanOnMaximumZoom
		{
			get
			{
				return this._shouldPanOnMaximumZoom;
			}
			set
			{
				this._shouldPanOnMaximumZoom = value;
				MarkDirty( "ShouldPanOnMaximumZoom" );
			}
		}
		private bool _shouldPanOnMaximumZoom;

		/// <summary>
		/// Separate from WindowRect. Both rectangles are writable, and neither setter touches the
		/// other's field.
		/// </summary>
		[ClientName("actualWindowRect")]
		public RectDescription ActualWindowRect
		{
			get
			{
				return this._actualWindowRect;
			}
			set
			{
				this._actualWindowRect = value;
				MarkDirty("ActualWindowRect");
			}
		}
		private RectDescription _actualWindowRect;

        /// <summary>
        /// The actual positions are stored apart from WindowPositionHorizontal and
        /// WindowPositionVertical and are reported under their own names.
        /// </summary>
        [ClientName("actualWindowPositionHorizontal")]
        public double ActualWindowPositionHorizontal
        {
			get
			{
				return this._actualWindowPositionHorizontal;
			}
			set
			{
				this._actualWindowPositionHorizontal = value;
				MarkDirty( "ActualWindowPositionHorizontal" );
			}
        }
        private double _actualWindowPositionHorizontal;

        [ClientName("actualWindowPositionVertical")]
        public double ActualWindowPositionVertical
        {
			get
			{
				return this._actualWindowPositionVertical;
			}
			set
			{
				this._actualWindowPositionVertical = value;
				MarkDirty( "ActualWindowPositionVertical" );
			}
        }
        private double _actualWindowPositionVertical;





        /// <summary>
        /// From here on, each event property holds a string reference and carries NativeProperty in
        /// addition to ClientName. The backing field drops the Ref suffix, as
        /// _plotAreaMouseLeftButtonDown does here.
        /// </summary>
        [ClientName("plotAreaMouseLeftButtonDownRef")]
		[NativeProperty]
        public string PlotAreaMouseLeftButtonDownRef
        {
			get
			{
				return this._plotAreaMouseLeftButtonDown;
			}
			set
			{
				this._plotAreaMouseLeftButtonDown = value;
				// The dirty name follows the property name, not the field name, so it keeps the
				// Ref suffix. When renaming, change the property name and this string together.
				MarkDirty( "PlotAreaMouseLeftButtonDownRef" );
			}
        }
        private string _plotAreaMouseLeftButtonDown;

        [ClientName("plotAreaMouseLeftButtonUpRef")]
		[NativeProperty]
        public string PlotAreaMouseLeftButtonUpRef
        {
			get
			{
				return this._plotAreaMouseLeftButtonUp;
			}
			set
			{
				this._plotAreaMouseLeftButtonUp = value;
				MarkDirty( "PlotAreaMouseLeftButtonUpRef" );
			}
        }
        private string _plotAreaMouseLeftButtonUp;

        /// <summary>
        /// The property is named Clicked, while the series counterpart further down is
        /// SeriesClickRef. Each stores its own reference.
        /// </summary>
        [ClientName("plotAreaClickedRef")]
		[NativeProperty]
        public string PlotAreaClickedRef
        {
			get
			{
				return this._plotAreaClicked;
			}
			set
			{
				this._plotAreaClicked = value;
				MarkDirty( "PlotAreaClickedRef" );
			}
        }
        private string _plotAreaClicked;

        [ClientName("plotAreaMouseEnterRef")]
		[NativeProperty]
        public string PlotAreaMouseEnterRef
        {
			get
			{
				return this._plotAreaMouseEnter;
			}
			set
			{
				this._plotAreaMouseEnter = value;
				MarkDirty( "PlotAreaMouseEnterRef" );
			}
        }
        private string _plotAreaMouseEnter;

        [ClientName("plotAreaMouseLeaveRef")]
		[NativeProperty]
        public string PlotAreaMouseLeaveRef
        {
			get
			{
				return this._plotAreaMouseLeave;
			}
			set
			{
				this._plotAreaMouseLeave = value;
				MarkDirty( "PlotAreaMouseLeaveRef" );
			}
        }
        private string _plotAreaMouseLeave;

        [ClientName("plotAreaMouseOverRef")]
		[NativeProperty]
        public string PlotAreaMouseOverRef
        {
			get
			{
				return this._plotAreaMouseOver;
			}
			set
			{
				this._plotAreaMouseOver = value;
				MarkDirty( "PlotAreaMouseOverRef" );
			}
        }
        private string _plotAreaMouseOver;

        /// <summary>
        /// SeriesCursorMouseMoveRef and SeriesMouseMoveRef are two distinct references with
        /// separate fields. Setting one leaves the other null.
        /// </summary>
        [ClientName("seriesCursorMouseMoveRef")]
		[NativeProperty]
        public string SeriesCursorMouseMoveRef
        {
			get
			{
				return this._seriesCursorMouseMove;
			}
			set
			{
				this._seriesCursorMouseMove = value;
				MarkDirty( "SeriesCursorMouseMoveRef" );
			}
        }
        private string _seriesCursorMouseMove;

        [ClientName("seriesMouseLeftButtonDownRef")]
		[NativeProperty]
        public string SeriesMouseLeftButtonDownRef
        {
			get
			{
				return this._seriesMouseLeftButtonDown;
			}
			set
			{
				this._seriesMouseLeftButtonDown = value;
				MarkDirty( "SeriesMouseLeftButtonDownRef" );
			}
        }
        private string _seriesMouseLeftButtonDown;

        [ClientName("seriesMouseLeftButtonUpRef")]
		[NativeProperty]
        public string SeriesMouseLeftButtonUpRef
        {
			get
			{
				return this._seriesMouseLeftButtonUp;
			}
			set
			{
				this._seriesMouseLeftButtonUp = value;
				MarkDirty( "SeriesMouseLeftButtonUpRef" );
			}
        }
        private string _seriesMouseLeftButtonUp;

        [ClientName("seriesClickRef")]
		[NativeProperty]
        public string SeriesClickRef
        {
			get
			{
				return this._seriesClick;
			}
			set
			{
				this._seriesClick = value;
				MarkDirty( "SeriesClickRef" );
			}
        }
        private string _seriesClick;

        [ClientName("seriesMouseMoveRef")]
		[NativeProperty]
        public string SeriesMouseMoveRef
        {
			get
			{
				return this._seriesMouseMove;
			}
			set
			{
				this._seriesMouseMove = value;
				MarkDirty( "SeriesMouseMoveRef" );
			}
        }
        private string _seriesMouseMove;

        [ClientName("seriesMouseEnterRef")]
		[NativeProperty]
        public string SeriesMouseEnterRef
        {
			get
			{
				return this._seriesMouseEnter;
			}
			set
			{
				this._seriesMouseEnter = value;
				MarkDirty( "SeriesMouseEnterRef" );
			}
        }
        private string _seriesMouseEnter;

        [ClientName("seriesMouseLeaveRef")]
		[NativeProperty]
        public string SeriesMouseLeaveRef
        {
			get
			{
				return this._seriesMouseLeave;
			}
			set
			{
				this._seriesMouseLeave = value;
				MarkDirty( "SeriesMouseLeaveRef" );
			}
        }
        private string _seriesMouseLeave;

        /// <summary>
        /// Manipulation start and end are held as two independent references.
        /// </summary>
        [ClientName("viewerManipulationStartingRef")]
		[NativeProperty]
        public string ViewerManipulationStartingRef
        {
			get
			{
				return this._viewerManipulationStarting;
			}
			set
			{
				this._viewerManipulationStarting = value;
				MarkDirty( "ViewerManipulationStartingRef" );
			}
        }
        private string _viewerManipulationStarting;

        [ClientName("viewerManipulationEndingRef")]
		[NativeProperty]
        public string ViewerManipulationEndingRef
        {
			get
			{
				return this._viewerManipulationEnding;
			}
			set
			{
				this._viewerManipulationEnding = value;
				MarkDirty( "ViewerManipulationEndingRef" );
			}
        }
        private string _viewerManipulationEnding;

        /// <summary>
        /// WindowRectChangedRef and ActualWindowRectChangedRef are separate handler references,
        /// matching the separate WindowRect and ActualWindowRect values.
        /// </summary>
        [ClientName("windowRectChangedRef")]
		[NativeProperty]
        public string WindowRectChangedRef
        {
			get
			{
				return this._windowRectChanged;
			}
			set
			{
				this._windowRectChanged = value;
				MarkDirty( "WindowRectChangedRef" );
			}
        }
        private string _windowRectChanged;

        [ClientName("sizeChangedRef")]
		[NativeProperty]
        public string SizeChangedRef
        {
			get
			{
				return this._sizeChanged;
			}
			set
			{
				this._sizeChanged = value;
				MarkDirty( "SizeChangedRef" );
			}
        }
        private string _sizeChanged;

        [ClientName("actualWindowRectChangedRef")]
		[NativeProperty]
        public string ActualWindowRectChangedRef
        {
			get
			{
				return this._actualWindowRectChanged;
			}
			set
			{
				this._actualWindowRectChanged = value;
				MarkDirty( "ActualWindowRectChangedRef" );
			}
        }
        private string _actualWindowRectChanged;

        [ClientName("gridAreaRectChangedRef")]
		[NativeProperty]
        public string GridAreaRectChangedRef
        {
			get
			{
				return this._gridAreaRectChanged;
			}
			set
			{
				this._gridAreaRectChanged = value;
				MarkDirty( "GridAreaRectChangedRef" );
			}
        }
        private string _gridAreaRectChanged;

		/// <summary>
		/// The references for the selection and focus change handlers follow the same naming rule:
		/// the field drops the Ref suffix, and the dirty name keeps it.
		/// </summary>
		[ClientName("selectedSeriesItemsChangedRef")]
		[NativeProperty]
		public string SelectedSeriesItemsChangedRef
		{
			get
			{
				return this._selectedSeriesItemsChanged;
			}
			set
			{
				this._selectedSeriesItemsChanged = value;
				MarkDirty("SelectedSeriesItemsChangedRef");
			}
		}
		private string _selectedSeriesItemsChanged;

		[ClientName("focusedSeriesItemsChangedRef")]
		[NativeProperty]
		public string FocusedSeriesItemsChangedRef
		{
			get
			{
				return this._focusedSeriesItemsChanged;
			}
			set
			{
				this._focusedSeriesItemsChanged = value;
				MarkDirty("FocusedSeriesItemsChangedRef");
			}
		}
		private string _focusedSeriesItemsChanged;

		/// <summary>
		/// Like every reference here, it starts as null. This class never calls or checks it.
		/// </summary>
		[ClientName("refreshCompletedRef")]
		[NativeProperty]
		public string RefreshCompletedRef
		{
			get
			{
				return this._refreshCompleted;
			}
			set
			{
				this._refreshCompleted = value;
				MarkDirty( "RefreshCompletedRef" );
			}
		}
		private string _refreshCompleted;

		/// <summary>
		/// The last handler reference. It follows the same store-then-report pattern as the others.
		/// </summary>
		[ClientName("imageCapturedRef")]
		[NativeProperty]
		public string ImageCapturedRef
		{
			get
			{
				return this._imageCaptured;
			}
			set
			{
				this._imageCaptured = value;
				MarkDirty( "ImageCapturedRef" );
			}
		}
		private string _imageCaptured;

		#region Misc Properties

		/// <summary>
		/// The misc properties carry neither ClientName nor NativeProperty, yet their setters call
		/// MarkDirty in the same way as every property above.
		/// </summary>
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				MarkDirty("Background");
			}
		}
		private string _background;

		public string TitleFontFamily
		{
			get
			{
				return this._titleFontFamily;
			}
			set
			{
				this._titleFontFamily = value;
				MarkDirty("TitleFontFamily");
			}
		}
		private string _titleFontFamily;

		/// <summary>
		/// A font size that reads as 0 until set. No minimum is enforced, so a negative size is
		/// stored as given.
		/// </summary>
		public double TitleFontSize
		{
			get
			{
				return this._titleFontSize;
			}
			set
			{
				this._titleFontSize = value;
				MarkDirty("TitleFontSize");
			}
		}
		private double _titleFontSize;

		/// <summary>
		/// Weight and style are kept as text, with no parsing into font types.
		/// </summary>
		public string TitleFontWeight
		{
			get
			{
				return this._titleFontWeight;
			}
			set
			{
				this._titleFontWeight = value;
				MarkDirty("TitleFontWeight");
			}
		}
		private string _titleFontWeight;

		public string TitleFontStyle
		{
			get
			{
				return this._titleFontStyle;
			}
			set
			{
				this._titleFontStyle = value;
				MarkDirty("TitleFontStyle");
			}
		}
		private string _titleFontStyle;

		/// <summary>
		/// The subtitle font members mirror the title font members, each with its own field and
		/// dirty name.
		/// </summary>
		public string SubtitleFontFamily
		{
			get
			{
				return this._subtitleFontFamily;
			}
			set
			{
				this._subtitleFontFamily = value;
				MarkDirty("SubtitleFontFamily");
			}
		}
		private string _subtitleFontFamily;

		public double SubtitleFontSize
		{
			get
			{
				return this._subtitleFontSize;
			}
			set
			{
				this._subtitleFontSize = value;
				MarkDirty("SubtitleFontSize");
			}
		}
		private double _subtitleFontSize;

		public string SubtitleFontWeight
		{
			get
			{
				return this._subtitleFontWeight;
			}
			set
			{
				this._subtitleFontWeight = value;
				MarkDirty("SubtitleFontWeight");
			}
		}
		private string _subtitleFontWeight;

		public string SubtitleFontStyle
		{
			get
			{
				return this._subtitleFontStyle;
			}
			set
			{
				this._subtitleFontStyle = value;
				MarkDirty("SubtitleFontStyle");
			}
		}
		private string _subtitleFontStyle;


		/// <summary>
		/// A bool that starts as false and is reported as "SynchronizeHorizontally".
		/// </summary>
		public bool SynchronizeHorizontally
		{
			get
			{
				return this._synchronizeHorizontally;
			}
			set
			{
				this._synchronizeHorizontally = value;
				MarkDirty( "SynchronizeHorizontally" );
			}
		}
		private bool _synchronizeHorizontally;

		/// <summary>
		/// Declared as a string, unlike SynchronizeHorizontally, so it starts as null rather than
		/// false and accepts any text.
		/// </summary>
		public string SynchronizeVertically
		{
			get
			{
				return this._synchronizeVertically;
			}
			set
			{
				this._synchronizeVertically = value;
				MarkDirty( "SynchronizeVertically" );
			}
		}
		private string _synchronizeVertically;


		#endregion Misc Properties


		#endregion
	}
}
