/*
 * Holds a chart's settings as plain values that callers read back through properties. Each setting
 * is a private field behind a public property, and its setter stores the new value and then calls
 * the inherited MarkDirty with the property's own name. No setter checks, clamps, compares or
 * copies its input, so out-of-range, repeated or shared values are kept as given and still
 * reported. The constructor assigns nothing, so numbers start at 0, flags at false, and strings,
 * arrays and nested descriptions at null. Settings that look related, such as a list and its
 * string form, sit in separate fields that never update each other.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.ComponentModel;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    
	/// <summary>
	/// Being abstract, the class is only created through a derived description. That description
	/// inherits every field here together with the store-then-MarkDirty setters, and can override
	/// Type to report its own name.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class DomainChartDescription : Infragistics.Controls.Description.Description
	{
		/// <summary>
		/// Stays 0 until PixelScalingRatio is set. The field alone cannot tell a ratio never
		/// assigned from one set to 0, so the setter's MarkDirty call is the only sign that an
		/// assignment happened.
		/// </summary>
		private double _pixelScalingRatio;
		/// <summary>
		/// The four title margins and the four subtitle margins below are independent doubles.
		/// Setting one side never changes another side, nor the chart-wide LeftMargin family or the
		/// plot-area margins declared further down.
		/// </summary>
		private double _titleLeftMargin;
		private double _titleRightMargin;
		private double _titleTopMargin;
		private double _titleBottomMargin;
		private double _subtitleLeftMargin;
		private double _subtitleTopMargin;
		private double _subtitleRightMargin;
		private double _subtitleBottomMargin;
		/// <summary>
		/// Color strings are kept exactly as assigned and are never parsed here, so this class
		/// never rejects a malformed color.
		/// </summary>
		private System.String _subtitleTextColor;
		private System.String _titleTextColor;
		/// <summary>
		/// Chart-wide margins, held apart from the title, subtitle and plot-area margins; an unset
		/// one reads 0 whatever the other margin fields hold.
		/// </summary>
		private double _leftMargin;
		private double _topMargin;
		private double _rightMargin;
		private double _bottomMargin;
		/// <summary>
		/// An int with no unit attached in this class. A value such as 250 is stored and reported
		/// unchanged, and a negative duration is not refused.
		/// </summary>
		private int _transitionDuration;
		/// <summary>
		/// Holds only a reference name. This class never resolves it to an easing function, so a
		/// name with no match is stored the same way as one that has a match.
		/// </summary>
		private System.String _transitionEasingFunctionRef;
		private System.String _subtitleTextStyle;
		private System.String _titleTextStyle;
		/// <summary>
		/// The dataToolTip fields come in blocks for each tooltip part: value, header, group, the
		/// summary's title, value, label and units, badge, units, title and label. Each part
		/// repeats its own color, margin and font fields rather than sharing them with another
		/// part.
		/// </summary>
		private System.String _dataToolTipGroupingMode;
		/// <summary>
		/// The position offsets and the default position offsets are separate pairs. Assigning
		/// DataToolTipPositionOffsetX leaves DataToolTipDefaultPositionOffsetX at whatever it held,
		/// which is 0 if it was never set.
		/// </summary>
		private double _dataToolTipPositionOffsetX;
		private double _dataToolTipPositionOffsetY;
		private double _dataToolTipDefaultPositionOffsetX;
		private double _dataToolTipDefaultPositionOffsetY;
		private System.String _dataToolTipGroupedPositionModeX;
		private System.String _dataToolTipGroupedPositionModeY;
		private bool _dataToolTipShouldUpdateWhenSeriesDataChanges;
		/// <summary>
		/// The included and excluded series arrays, and the column arrays below them, are
		/// independent. Both lists may name the same series, and this class does not reconcile the
		/// overlap.
		/// </summary>
		private System.String[] _dataToolTipIncludedSeries;
		private System.String[] _dataToolTipExcludedSeries;
		private System.String[] _dataToolTipIncludedColumns;
		private System.String[] _dataToolTipExcludedColumns;
		private System.String _dataToolTipValueFormatAbbreviation;
		/// <summary>
		/// The maximum and minimum fraction counts are stored without being compared, so Min 4 with
		/// Max 2 is kept as is. Both start at 0.
		/// </summary>
		private int _dataToolTipValueFormatMaxFractions;
		private int _dataToolTipValueFormatMinFractions;
		private System.String _dataToolTipValueFormatMode;
		private System.String _dataToolTipValueFormatCulture;
		private bool _dataToolTipValueFormatUseGrouping;
		private System.String _dataToolTipValueFormatString;
		/// <summary>
		/// The value part and the header part each have their own FormatSpecifierDescription array.
		/// Like every array field here, each holds whatever array reference its setter was given.
		/// </summary>
		private FormatSpecifierDescription[] _dataToolTipValueFormatSpecifiers;
		private double _dataToolTipValueRowMarginBottom;
		private double _dataToolTipValueRowMarginLeft;
		private double _dataToolTipValueRowMarginRight;
		private double _dataToolTipValueRowMarginTop;
		private bool _dataToolTipValueRowVisible;
		private System.String _dataToolTipValueTextWhenMissingData;
		private bool _dataToolTipValueTextUseSeriesColors;
		private double _dataToolTipValueTextMarginBottom;
		private double _dataToolTipValueTextMarginLeft;
		private double _dataToolTipValueTextMarginRight;
		private double _dataToolTipValueTextMarginTop;
		private System.String _dataToolTipValueTextColor;
		private System.String _dataToolTipValueTextFontFamily;
		private double _dataToolTipValueTextFontSize;
		private System.String _dataToolTipValueTextFontStyle;
		private System.String _dataToolTipValueTextFontWeight;
		private System.String _dataToolTipHeaderFormatString;
		private FormatSpecifierDescription[] _dataToolTipHeaderFormatSpecifiers;
		private System.String _dataToolTipHeaderFormatCulture;
		private System.String _dataToolTipHeaderFormatDate;
		private System.String _dataToolTipHeaderFormatTime;
		private System.String _dataToolTipHeaderText;
		private System.String _dataToolTipHeaderTextColor;
		private double _dataToolTipHeaderTextMarginBottom;
		private double _dataToolTipHeaderTextMarginLeft;
		private double _dataToolTipHeaderTextMarginRight;
		private double _dataToolTipHeaderTextMarginTop;
		private double _dataToolTipHeaderRowMarginBottom;
		private double _dataToolTipHeaderRowMarginLeft;
		private double _dataToolTipHeaderRowMarginRight;
		private double _dataToolTipHeaderRowMarginTop;
		private bool _dataToolTipHeaderRowVisible;
		private System.String _dataToolTipHeaderTextFontFamily;
		private double _dataToolTipHeaderTextFontSize;
		private System.String _dataToolTipHeaderTextFontStyle;
		private System.String _dataToolTipHeaderTextFontWeight;
		private System.String _dataToolTipGroupTextColor;
		private double _dataToolTipGroupTextMarginBottom;
		private double _dataToolTipGroupTextMarginLeft;
		private double _dataToolTipGroupTextMarginRight;
		private double _dataToolTipGroupTextMarginTop;
		private double _dataToolTipGroupRowMarginBottom;
		private double _dataToolTipGroupRowMarginLeft;
		private double _dataToolTipGroupRowMarginRight;
		private double _dataToolTipGroupRowMarginTop;
		private bool _dataToolTipGroupRowVisible;
		private System.String _dataToolTipGroupTextFontFamily;
		private double _dataToolTipGroupTextFontSize;
		private System.String _dataToolTipGroupTextFontStyle;
		private System.String _dataToolTipGroupTextFontWeight;
		private System.String _dataToolTipSummaryTitleTextColor;
		private System.String _dataToolTipSummaryTitleTextFontFamily;
		private double _dataToolTipSummaryTitleTextFontSize;
		private System.String _dataToolTipSummaryTitleTextFontStyle;
		private System.String _dataToolTipSummaryTitleTextFontWeight;
		private System.String _dataToolTipSummaryType;
		private System.String _dataToolTipSummaryTitleText;
		private double _dataToolTipSummaryTitleTextMarginBottom;
		private double _dataToolTipSummaryTitleTextMarginLeft;
		private double _dataToolTipSummaryTitleTextMarginRight;
		private double _dataToolTipSummaryTitleTextMarginTop;
		private double _dataToolTipSummaryRowMarginBottom;
		private double _dataToolTipSummaryRowMarginLeft;
		private double _dataToolTipSummaryRowMarginRight;
		private double _dataToolTipSummaryRowMarginTop;
		private System.String _dataToolTipSummaryValueTextColor;
		private System.String _dataToolTipSummaryValueTextFontFamily;
		private double _dataToolTipSummaryValueTextFontSize;
		private System.String _dataToolTipSummaryValueTextFontStyle;
		private System.String _dataToolTipSummaryValueTextFontWeight;
		private System.String _dataToolTipSummaryLabelText;
		private System.String _dataToolTipSummaryLabelTextColor;
		private System.String _dataToolTipSummaryLabelTextFontFamily;
		private double _dataToolTipSummaryLabelTextFontSize;
		private System.String _dataToolTipSummaryLabelTextFontStyle;
		private System.String _dataToolTipSummaryLabelTextFontWeight;
		private System.String _dataToolTipSummaryUnitsText;
		private System.String _dataToolTipSummaryUnitsTextColor;
		private System.String _dataToolTipSummaryUnitsTextFontFamily;
		private double _dataToolTipSummaryUnitsTextFontSize;
		private System.String _dataToolTipSummaryUnitsTextFontStyle;
		private System.String _dataToolTipSummaryUnitsTextFontWeight;
		private double _dataToolTipBadgeMarginBottom;
		private double _dataToolTipBadgeMarginLeft;
		private double _dataToolTipBadgeMarginRight;
		private double _dataToolTipBadgeMarginTop;
		private System.String _dataToolTipBadgeShape;
		private System.String _dataToolTipUnitsDisplayMode;
		private System.String _dataToolTipUnitsText;
		private System.String _dataToolTipUnitsTextColor;
		private double _dataToolTipUnitsTextMarginBottom;
		private double _dataToolTipUnitsTextMarginLeft;
		private double _dataToolTipUnitsTextMarginRight;
		private double _dataToolTipUnitsTextMarginTop;
		private System.String _dataToolTipUnitsTextFontFamily;
		private double _dataToolTipUnitsTextFontSize;
		private System.String _dataToolTipUnitsTextFontStyle;
		private System.String _dataToolTipUnitsTextFontWeight;
		private double _dataToolTipTitleTextMarginBottom;
		private double _dataToolTipTitleTextMarginLeft;
		private double _dataToolTipTitleTextMarginRight;
		private double _dataToolTipTitleTextMarginTop;
		private System.String _dataToolTipTitleTextColor;
		private System.String _dataToolTipTitleTextFontFamily;
		private double _dataToolTipTitleTextFontSize;
		private System.String _dataToolTipTitleTextFontStyle;
		private System.String _dataToolTipTitleTextFontWeight;
		private System.String _dataToolTipLabelDisplayMode;
		private System.String _dataToolTipLabelTextColor;
		private double _dataToolTipLabelTextMarginBottom;
		private double _dataToolTipLabelTextMarginLeft;
		private double _dataToolTipLabelTextMarginRight;
		private double _dataToolTipLabelTextMarginTop;
		private System.String _dataToolTipLabelTextFontFamily;
		private double _dataToolTipLabelTextFontSize;
		private System.String _dataToolTipLabelTextFontStyle;
		private System.String _dataToolTipLabelTextFontWeight;
		/// <summary>
		/// These are the current sort, group, filter, highlight-filter and summary lists. Their
		/// Initial counterparts further down are separate fields, so setting SortDescriptions
		/// leaves InitialSortDescriptions unchanged.
		/// </summary>
		private ChartSortDescriptionDescription[] _sortDescriptions;
		private ChartSortDescriptionDescription[] _groupSortDescriptions;
		private ChartSortDescriptionDescription[] _groupDescriptions;
		private FilterExpressionDescription[] _filterExpressions;
		private FilterExpressionDescription[] _highlightFilterExpressions;
		private ChartSummaryDescriptionDescription[] _summaryDescriptions;
		/// <summary>
		/// Selection and focus each get their own mode and brush string. Setting SelectionBrush
		/// does not fill in FocusBrush, which stays null until it is assigned itself.
		/// </summary>
		private System.String _selectionMode;
		private System.String _focusMode;
		private System.String _selectionBrush;
		private System.String _focusBrush;
		private System.String _selectionBehavior;
		/// <summary>
		/// Selected and focused items are separate arrays, so one item can appear in both without
		/// either setter noticing.
		/// </summary>
		private ChartSelectionDescription[] _selectedSeriesItems;
		private ChartSelectionDescription[] _focusedSeriesItems;
		private ChartSortDescriptionDescription[] _initialSortDescriptions;
		private ChartSortDescriptionDescription[] _initialGroupSortDescriptions;
		private ChartSortDescriptionDescription[] _initialGroupDescriptions;
		private FilterExpressionDescription[] _initialFilterExpressions;
		private FilterExpressionDescription[] _initialHighlightFilterExpressions;
		private ChartSummaryDescriptionDescription[] _initialSummaryDescriptions;
		/// <summary>
		/// These strings hold the initial sorts, groups, filters and summaries in text form. They
		/// sit apart from the matching Initial…Descriptions arrays, and setting one form never
		/// fills in or clears the other.
		/// </summary>
		private System.String _initialSorts;
		private System.String _groupSorts;
		private System.String _initialGroups;
		private System.String _initialFilter;
		private System.String _initialHighlightFilter;
		private System.String _initialSummaries;
		/// <summary>
		/// The name reference and the data source description object are held apart. Both can be
		/// set at once, and neither setter clears the other.
		/// </summary>
		private System.String _dataSourceRef;
		private BaseDataSourceDescription _dataSource;
		/// <summary>
		/// The included and excluded property name lists are independent arrays; a name present in
		/// both is stored in both without complaint.
		/// </summary>
		private System.String[] _includedProperties;
		private System.String[] _excludedProperties;
		/// <summary>
		/// Brushes, Outlines, ActualBrushes and ActualOutlines are four independent arrays.
		/// Assigning Brushes does not recompute ActualBrushes, which stays null until it is
		/// assigned itself.
		/// </summary>
		private System.String[] _brushes;
		private System.String[] _outlines;
		private System.String[] _actualBrushes;
		private System.String[] _actualOutlines;
		private System.String _legendRef;
		private bool _isHorizontalZoomEnabled;
		private bool _isVerticalZoomEnabled;
		private bool _shouldDisplayMockData;
		private bool _shouldUseSkeletonStyleForMockData;
		private System.String _highlightedValuesDisplayMode;
		private bool _isSeriesHighlightingEnabled;
		/// <summary>
		/// The window rectangle is a nested description with no tie to the minimum width and height
		/// fields declared later; nothing here applies those minimums to it.
		/// </summary>
		private RectDescription _windowRect;
		private System.String _chartTitle;
		private System.String _subtitle;
		private System.String _titleAlignment;
		private System.String _subtitleAlignment;
		private System.String _unknownValuePlotting;
		/// <summary>
		/// Resolution and the thickness fields are unbounded doubles, so 0, negative numbers and
		/// NaN are all stored as given.
		/// </summary>
		private double _resolution;
		private double _thickness;
		private System.String _outlineMode;
		private System.String _markerOutlineMode;
		private System.String _markerFillMode;
		/// <summary>
		/// Opacities are doubles with no range enforced, so values such as 1.5 or -0.2 are kept
		/// exactly.
		/// </summary>
		private double _markerFillOpacity;
		private double _markerThickness;
		private System.String[] _markerTypes;
		private System.String _markerAutomaticBehavior;
		private System.String[] _markerBrushes;
		private System.String[] _markerOutlines;
		/// <summary>
		/// An int that starts at 0, with no bound applied by this class in either direction.
		/// </summary>
		private int _markerMaxCount;
		private double _areaFillOpacity;
		private bool _animateSeriesWhenAxisRangeChanges;
		private System.String[] _trendLineBrushes;
		private System.String _trendLineType;
		private double _trendLineThickness;
		private bool _alignsGridLinesToPixels;
		/// <summary>
		/// The plot-area margins form a third margin set beside the chart-wide and title margins,
		/// and none of the three sets derives from another.
		/// </summary>
		private double _plotAreaMarginLeft;
		private double _plotAreaMarginTop;
		private double _plotAreaMarginRight;
		private double _plotAreaMarginBottom;
		private System.String _computedPlotAreaMarginMode;
		private System.String _seriesPlotAreaMarginHorizontalMode;
		private System.String _seriesPlotAreaMarginVerticalMode;
		private System.String _highlightingMode;
		private System.String _highlightingBehavior;
		private System.String _legendHighlightingMode;
		private System.String _legendItemBadgeShape;
		private System.String _legendItemBadgeMode;
		/// <summary>
		/// The trend line period starts at 0 and is stored without a lower bound, so 0 or -3 are
		/// kept as assigned.
		/// </summary>
		private int _trendLinePeriod;
		private System.String _toolTipType;
		private System.String _crosshairsDisplayMode;
		private bool _crosshairsSnapToData;
		private System.String _crosshairsLineVerticalStroke;
		private double _crosshairsLineThickness;
		private System.String _crosshairsLineHorizontalStroke;
		private bool _crosshairsAnnotationEnabled;
		private System.String _crosshairsAnnotationXAxisBackground;
		private System.String _crosshairsAnnotationYAxisBackground;
		private System.String _crosshairsAnnotationXAxisTextColor;
		private System.String _crosshairsAnnotationYAxisTextColor;
		/// <summary>
		/// The crosshair precisions for the two axes are separate ints, both 0 on a fresh instance;
		/// setting the X precision leaves the Y precision unchanged.
		/// </summary>
		private int _crosshairsAnnotationXAxisPrecision;
		private int _crosshairsAnnotationYAxisPrecision;
		private bool _shouldAvoidAxisAnnotationCollisions;
		private bool _shouldPanOnMaximumZoom;
		private bool _finalValueAnnotationsVisible;
		private System.String _finalValueAnnotationsBackground;
		private System.String _finalValueAnnotationsTextColor;
		private int _finalValueAnnotationsPrecision;
		private bool _autoCalloutsVisible;
		private bool _calloutsVisible;
		private bool _calloutStyleUpdatingEventEnabled;
		private System.String _calloutsDataSourceRef;
		/// <summary>
		/// Allowed callout positions are an array of free-form strings; duplicates or unknown
		/// entries are kept as given.
		/// </summary>
		private System.String[] _calloutsAllowedPositions;
		private System.String _calloutsXMemberPath;
		private System.String _calloutsYMemberPath;
		private System.String _calloutsLabelMemberPath;
		private System.String _calloutsContentMemberPath;
		/// <summary>
		/// The value lines and their brushes are separate arrays whose lengths are never compared.
		/// Three lines with one brush, or one line with three brushes, are both stored as given.
		/// </summary>
		private System.String[] _valueLines;
		private System.String[] _valueLinesBrushes;
		private double _valueLinesThickness;
		private System.String _horizontalViewScrollbarMode;
		private System.String _verticalViewScrollbarMode;
		private System.String _horizontalViewScrollbarPosition;
		private System.String _verticalViewScrollbarPosition;
		/// <summary>
		/// The horizontal and vertical scrollbars have mirrored field sets, but nothing links them:
		/// setting the horizontal fill leaves the vertical fill null.
		/// </summary>
		private System.String _horizontalViewScrollbarFill;
		private System.String _horizontalViewScrollbarOutline;
		private double _horizontalViewScrollbarStrokeThickness;
		private double _horizontalViewScrollbarMaxOpacity;
		private double _horizontalViewScrollbarCornerRadius;
		private double _horizontalViewScrollbarHeight;
		private double _horizontalViewScrollbarInset;
		private double _horizontalViewScrollbarTrackStartInset;
		private double _horizontalViewScrollbarTrackEndInset;
		private bool _horizontalViewScrollbarShouldAddAutoTrackInsets;
		private System.String _verticalViewScrollbarFill;
		private System.String _verticalViewScrollbarOutline;
		private double _verticalViewScrollbarStrokeThickness;
		private double _verticalViewScrollbarMaxOpacity;
		private double _verticalViewScrollbarCornerRadius;
		private double _verticalViewScrollbarWidth;
		private double _verticalViewScrollbarInset;
		private double _verticalViewScrollbarTrackStartInset;
		private double _verticalViewScrollbarTrackEndInset;
		private bool _verticalViewScrollbarShouldAddAutoTrackInsets;
		/// <summary>
		/// These minimum sizes are plain doubles stored without comparison to WindowRect or to each
		/// other, for example a minimum width of 0.5 alongside a minimum height of 0.
		/// </summary>
		private double _windowRectMinWidth;
		private double _windowRectMinHeight;
		private double _windowSizeMinWidth;
		private double _windowSizeMinHeight;
		/// <summary>
		/// The event reference fields drop the Ref suffix, but their properties, ClientName values
		/// and MarkDirty strings all keep it. For example, _seriesAdded is exposed as
		/// SeriesAddedRef and reported as "SeriesAddedRef".
		/// </summary>
		private System.String _seriesAdded;
		private System.String _seriesRemoved;
		private System.String _seriesPointerEnter;
		private System.String _seriesPointerLeave;
		private System.String _seriesPointerMove;
		private System.String _seriesPointerDown;
		private System.String _seriesPointerUp;
		private System.String _calloutStyleUpdating;
		private System.String _calloutRenderStyleUpdating;
		private System.String _selectedSeriesItemsChanged;
		private System.String _focusedSeriesItemsChanged;
		private System.String _filterStringErrorsParsing;



		/// <summary>
		/// The constructor body is empty, so it calls no setter and no MarkDirty. Every field holds
		/// its language default until a caller assigns it.
		/// </summary>
		public DomainChartDescription() { }



		/// <summary>
		/// Type is read-only and virtual. It has no setter, no ClientName and no MarkDirty call, so
		/// nothing in it reports a change, and a derived description overrides it to return its own
		/// name instead of "DomainChart".
		/// </summary>
		public virtual string Type
		{
			get { return "DomainChart"; }
		}



		/// <summary>
		/// ClientName holds the lower-camel-case form "pixelScalingRatio", while the setter reports
		/// the C# name "PixelScalingRatio". Renaming the property means changing the identifier,
		/// the attribute and the string literal together, because the compiler checks neither
		/// string.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			// Returns the stored field directly with no fallback, so an unset ratio reads 0.
			get { return _pixelScalingRatio; }
			// The field is assigned before MarkDirty runs, so anything that reads the property
			// back during that call sees the new value. Reversing the two statements would let it
			// see the old one.
			set { _pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); }
		}

		
		/// <summary>
		/// Each title margin maps one to one onto its field. A caller setting all four sides
		/// triggers four separate MarkDirty calls, one per side, in the order they were assigned.
		/// </summary>
		[ClientName("titleLeftMargin")]
		public double TitleLeftMargin
		{
			get { return _titleLeftMargin; }
			// The old value is never compared with the new one. Setting TitleLeftMargin to 10 when
			// it already holds 10 still calls MarkDirty("TitleLeftMargin").
			set { _titleLeftMargin = value; MarkDirty("TitleLeftMargin"); }
		}

		
		[ClientName("titleRightMargin")]
		public double TitleRightMargin
		{
			get { return _titleRightMargin; }
			// Margins are not clamped, so a negative value such as -5 is stored and reported as
			// given.
			set { _titleRightMargin = value; MarkDirty("TitleRightMargin"); }
		}

		
		[ClientName("titleTopMargin")]
		public double TitleTopMargin
		{
			get { return _titleTopMargin; }
			// Zero is both the default and a valid assignment. After TitleTopMargin = 0 on a fresh
			// instance the field reads the same as before, yet MarkDirty("TitleTopMargin") has
			// still been called.
			set { _titleTopMargin = value; MarkDirty("TitleTopMargin"); }
		}

		
		[ClientName("titleBottomMargin")]
		public double TitleBottomMargin
		{
			get { return _titleBottomMargin; }
			// double.NaN and the infinities pass straight through, because the setter does no
			// arithmetic or comparison on the value.
			set { _titleBottomMargin = value; MarkDirty("TitleBottomMargin"); }
		}

		
		[ClientName("subtitleLeftMargin")]
		public double SubtitleLeftMargin
		{
			get { return _subtitleLeftMargin; }
			// Subtitle margins are separate from title margins. Setting SubtitleLeftMargin to 8
			// leaves TitleLeftMargin at its own value, which is 0 if it was never assigned.
			set { _subtitleLeftMargin = value; MarkDirty("SubtitleLeftMargin"); }
		}

		
		[ClientName("subtitleTopMargin")]
		public double SubtitleTopMargin
		{
			get { return _subtitleTopMargin; }
			// The string given to MarkDirty must stay identical to the property name, since that
			// literal is the only thing tying the call to this property.
			set { _subtitleTopMargin = value; MarkDirty("SubtitleTopMargin"); }
		}

		
		[ClientName("subtitleRightMargin")]
		public double SubtitleRightMargin
		{
			get { return _subtitleRightMargin; }
			set { _subtitleRightMargin = value; MarkDirty("SubtitleRightMargin"); }
		}

		
		[ClientName("subtitleBottomMargin")]
		public double SubtitleBottomMargin
		{
			get { return _subtitleBottomMargin; }
			set { _subtitleBottomMargin = value; MarkDirty("SubtitleBottomMargin"); }
		}

		
		[ClientName("subtitleTextColor")]
		public System.String SubtitleTextColor
		{
			get { return _subtitleTextColor; }
			// Null is accepted and stored, which returns the field to the state of a fresh
			// instance, but MarkDirty is still called with "SubtitleTextColor".
			set { _subtitleTextColor = value; MarkDirty("SubtitleTextColor"); }
		}

		
		[ClientName("titleTextColor")]
		public System.String TitleTextColor
		{
			get { return _titleTextColor; }
			// The title and subtitle colors are held apart, so neither falls back to the other
			// here. An unset TitleTextColor reads null even when SubtitleTextColor is set.
			set { _titleTextColor = value; MarkDirty("TitleTextColor"); }
		}

		
		[ClientName("leftMargin")]
		public double LeftMargin
		{
			get { return _leftMargin; }
			// Returns the raw field with no inheritance from any other margin, so an unset
			// LeftMargin reads 0 whatever TitleLeftMargin holds.
			set { _leftMargin = value; MarkDirty("LeftMargin"); }
		}

		
		[ClientName("topMargin")]
		public double TopMargin
		{
			get { return _topMargin; }
			set { _topMargin = value; MarkDirty("TopMargin"); }
		}

		
		[ClientName("rightMargin")]
		public double RightMargin
		{
			get { return _rightMargin; }
			set { _rightMargin = value; MarkDirty("RightMargin"); }
		}

		
		[ClientName("bottomMargin")]
		public double BottomMargin
		{
			get { return _bottomMargin; }
			// Completes the chart-wide set of four. As with the others, each side is reported
			// under its own name, so a caller watching for one side's name misses changes to the
			// others.
			set { _bottomMargin = value; MarkDirty("BottomMargin"); }
		}

		
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get { return _transitionDuration; }
			// Stored as given. A negative duration such as -100 is neither rejected nor converted,
			// and it is reported like any other value.
			set { _transitionDuration = value; MarkDirty("TransitionDuration"); }
		}

		
		[ClientName("transitionEasingFunctionRef")]
		public System.String TransitionEasingFunctionRef
		{
			get { return _transitionEasingFunctionRef; }
			// Only the reference text is stored, with no lookup when it is assigned, so an unknown
			// name raises no error here.
			set { _transitionEasingFunctionRef = value; MarkDirty("TransitionEasingFunctionRef"); }
		}

		
		[ClientName("subtitleTextStyle")]
		public System.String SubtitleTextStyle
		{
			get { return _subtitleTextStyle; }
			// The style is a single free-form string that this class never splits or parses. It
			// sits apart from the separate font fields that the tooltip parts use.
			set { _subtitleTextStyle = value; MarkDirty("SubtitleTextStyle"); }
		}

		
		[ClientName("titleTextStyle")]
		public System.String TitleTextStyle
		{
			get { return _titleTextStyle; }
			// Independent of TitleTextColor, so setting the style string leaves the color field
			// untouched, and the reverse also holds.
			set { _titleTextStyle = value; MarkDirty("TitleTextStyle"); }
		}

		
		[ClientName("dataToolTipGroupingMode")]
		public System.String DataToolTipGroupingMode
		{
			get { return _dataToolTipGroupingMode; }
			// Mode values are plain strings with no enumeration check, so a misspelled mode is
			// stored and reported exactly as typed.
			set { _dataToolTipGroupingMode = value; MarkDirty("DataToolTipGroupingMode"); }
		}

		
		[ClientName("dataToolTipPositionOffsetX")]
		public double DataToolTipPositionOffsetX
		{
			get { return _dataToolTipPositionOffsetX; }
			// The X and Y offsets are set separately. Moving the tooltip diagonally therefore
			// takes two assignments and produces two MarkDirty calls, one per axis.
			set { _dataToolTipPositionOffsetX = value; MarkDirty("DataToolTipPositionOffsetX"); }
		}

		
		[ClientName("dataToolTipPositionOffsetY")]
		public double DataToolTipPositionOffsetY
		{
			get { return _dataToolTipPositionOffsetY; }
			set { _dataToolTipPositionOffsetY = value; MarkDirty("DataToolTipPositionOffsetY"); }
		}

		
		[ClientName("dataToolTipDefaultPositionOffsetX")]
		public double DataToolTipDefaultPositionOffsetX
		{
			get { return _dataToolTipDefaultPositionOffsetX; }
			// Sits beside DataToolTipPositionOffsetX without any link to it. This class never
			// copies the default offset into the plain offset when the latter is unset.
			set { _dataToolTipDefaultPositionOffsetX = value; MarkDirty("DataToolTipDefaultPositionOffsetX"); }
		}

		
		[ClientName("dataToolTipDefaultPositionOffsetY")]
		public double DataToolTipDefaultPositionOffsetY
		{
			get { return _dataToolTipDefaultPositionOffsetY; }
			set { _dataToolTipDefaultPositionOffsetY = value; MarkDirty("DataToolTipDefaultPositionOffsetY"); }
		}

		
		[ClientName("dataToolTipGroupedPositionModeX")]
		public System.String DataToolTipGroupedPositionModeX
		{
			get { return _dataToolTipGroupedPositionModeX; }
			// The X and Y grouped position modes are independent strings, so setting only X leaves
			// Y null.
			set { _dataToolTipGroupedPositionModeX = value; MarkDirty("DataToolTipGroupedPositionModeX"); }
		}

		
		[ClientName("dataToolTipGroupedPositionModeY")]
		public System.String DataToolTipGroupedPositionModeY
		{
			get { return _dataToolTipGroupedPositionModeY; }
			set { _dataToolTipGroupedPositionModeY = value; MarkDirty("DataToolTipGroupedPositionModeY"); }
		}

		
		[ClientName("dataToolTipShouldUpdateWhenSeriesDataChanges")]
		public bool DataToolTipShouldUpdateWhenSeriesDataChanges
		{
			get { return _dataToolTipShouldUpdateWhenSeriesDataChanges; }
			// A bool that starts false. Assigning false explicitly leaves the field unchanged but
			// still calls MarkDirty with this property's name.
			set { _dataToolTipShouldUpdateWhenSeriesDataChanges = value; MarkDirty("DataToolTipShouldUpdateWhenSeriesDataChanges"); }
		}

		
		[ClientName("dataToolTipIncludedSeries")]
		public System.String[] DataToolTipIncludedSeries
		{
			get { return _dataToolTipIncludedSeries; }
			// The setter keeps the caller's array itself, not a copy. Later writes into its
			// elements change what the getter returns but make no MarkDirty call, so assign a
			// whole array to have a change reported.
			set { _dataToolTipIncludedSeries = value; MarkDirty("DataToolTipIncludedSeries"); }
		}

		
		[ClientName("dataToolTipExcludedSeries")]
		public System.String[] DataToolTipExcludedSeries
		{
			get { return _dataToolTipExcludedSeries; }
			// Null and an empty array are both stored as given. The getter returns exactly what
			// was assigned, so callers must handle null themselves.
			set { _dataToolTipExcludedSeries = value; MarkDirty("DataToolTipExcludedSeries"); }
		}

		
		[ClientName("dataToolTipIncludedColumns")]
		public System.String[] DataToolTipIncludedColumns
		{
			get { return _dataToolTipIncludedColumns; }
			// The column filters are held apart from the series filters. Setting
			// DataToolTipIncludedColumns does not narrow or touch DataToolTipIncludedSeries.
			set { _dataToolTipIncludedColumns = value; MarkDirty("DataToolTipIncludedColumns"); }
		}

		
		[ClientName("dataToolTipExcludedColumns")]
		public System.String[] DataToolTipExcludedColumns
		{
			get { return _dataToolTipExcludedColumns; }
			set { _dataToolTipExcludedColumns = value; MarkDirty("DataToolTipExcludedColumns"); }
		}

		
		[ClientName("dataToolTipValueFormatAbbreviation")]
		public System.String DataToolTipValueFormatAbbreviation
		{
			get { return _dataToolTipValueFormatAbbreviation; }
			// The abbreviation setting is an unchecked string, kept alongside the other
			// value-format fields with no dependency between them.
			set { _dataToolTipValueFormatAbbreviation = value; MarkDirty("DataToolTipValueFormatAbbreviation"); }
		}

		
		[ClientName("dataToolTipValueFormatMaxFractions")]
		public int DataToolTipValueFormatMaxFractions
		{
			get { return _dataToolTipValueFormatMaxFractions; }
			// No relation to the minimum is enforced. After MaxFractions = 1 and MinFractions = 3
			// both values are kept, and nothing here swaps them.
			set { _dataToolTipValueFormatMaxFractions = value; MarkDirty("DataToolTipValueFormatMaxFractions"); }
		}

		
		[ClientName("dataToolTipValueFormatMinFractions")]
		public int DataToolTipValueFormatMinFractions
		{
			get { return _dataToolTipValueFormatMinFractions; }
			// Negative counts are stored too, for example -1, because the int passes straight into
			// the field.
			set { _dataToolTipValueFormatMinFractions = value; MarkDirty("DataToolTipValueFormatMinFractions"); }
		}

		
		[ClientName("dataToolTipValueFormatMode")]
		public System.String DataToolTipValueFormatMode
		{
			get { return _dataToolTipValueFormatMode; }
			set { _dataToolTipValueFormatMode = value; MarkDirty("DataToolTipValueFormatMode"); }
		}

		
		[ClientName("dataToolTipValueFormatCulture")]
		public System.String DataToolTipValueFormatCulture
		{
			get { return _dataToolTipValueFormatCulture; }
			// The culture name is kept as text and is not looked up through CultureInfo here, so
			// an unknown culture name raises no exception when assigned.
			set { _dataToolTipValueFormatCulture = value; MarkDirty("DataToolTipValueFormatCulture"); }
		}

		
		[ClientName("dataToolTipValueFormatUseGrouping")]
		public bool DataToolTipValueFormatUseGrouping
		{
			get { return _dataToolTipValueFormatUseGrouping; }
			// Starts false on a fresh instance, so reading it before any assignment returns false.
			set { _dataToolTipValueFormatUseGrouping = value; MarkDirty("DataToolTipValueFormatUseGrouping"); }
		}

		
		[ClientName("dataToolTipValueFormatString")]
		public System.String DataToolTipValueFormatString
		{
			get { return _dataToolTipValueFormatString; }
			// The format string and the specifier array below are held side by side, and setting
			// one does not clear the other.
			set { _dataToolTipValueFormatString = value; MarkDirty("DataToolTipValueFormatString"); }
		}

		
		[ClientName("dataToolTipValueFormatSpecifiers")]
		public FormatSpecifierDescription[] DataToolTipValueFormatSpecifiers
		{
			get { return _dataToolTipValueFormatSpecifiers; }
			// Holds the assigned array reference. Replacing one element inside it does not run
			// this setter, so no "DataToolTipValueFormatSpecifiers" MarkDirty call follows such an
			// edit.
			set { _dataToolTipValueFormatSpecifiers = value; MarkDirty("DataToolTipValueFormatSpecifiers"); }
		}

		
		[ClientName("dataToolTipValueRowMarginBottom")]
		public double DataToolTipValueRowMarginBottom
		{
			get { return _dataToolTipValueRowMarginBottom; }
			// The value part has two separate sets of four margins, one for the row and one for
			// the text. DataToolTipValueRowMarginBottom never affects
			// DataToolTipValueTextMarginBottom.
			set { _dataToolTipValueRowMarginBottom = value; MarkDirty("DataToolTipValueRowMarginBottom"); }
		}

		
		[ClientName("dataToolTipValueRowMarginLeft")]
		public double DataToolTipValueRowMarginLeft
		{
			get { return _dataToolTipValueRowMarginLeft; }
			set { _dataToolTipValueRowMarginLeft = value; MarkDirty("DataToolTipValueRowMarginLeft"); }
		}

		
		[ClientName("dataToolTipValueRowMarginRight")]
		public double DataToolTipValueRowMarginRight
		{
			get { return _dataToolTipValueRowMarginRight; }
			set { _dataToolTipValueRowMarginRight = value; MarkDirty("DataToolTipValueRowMarginRight"); }
		}

		
		[ClientName("dataToolTipValueRowMarginTop")]
		public double DataToolTipValueRowMarginTop
		{
			get { return _dataToolTipValueRowMarginTop; }
			set { _dataToolTipValueRowMarginTop = value; MarkDirty("DataToolTipValueRowMarginTop"); }
		}

		
		[ClientName("dataToolTipValueRowVisible")]
		public bool DataToolTipValueRowVisible
		{
			get { return _dataToolTipValueRowVisible; }
			// Starts false because bool fields default to false and the constructor sets nothing.
			// Reading the property on a fresh instance therefore returns false.
			set { _dataToolTipValueRowVisible = value; MarkDirty("DataToolTipValueRowVisible"); }
		}

		
		[ClientName("dataToolTipValueTextWhenMissingData")]
		public System.String DataToolTipValueTextWhenMissingData
		{
			get { return _dataToolTipValueTextWhenMissingData; }
			// Null until assigned. The text is stored unchanged, with no fallback supplied by this
			// class.
			set { _dataToolTipValueTextWhenMissingData = value; MarkDirty("DataToolTipValueTextWhenMissingData"); }
		}

		
		[ClientName("dataToolTipValueTextUseSeriesColors")]
		public bool DataToolTipValueTextUseSeriesColors
		{
			get { return _dataToolTipValueTextUseSeriesColors; }
			// Held apart from DataToolTipValueTextColor. Both can be set at once, and this class
			// stores each without choosing between them.
			set { _dataToolTipValueTextUseSeriesColors = value; MarkDirty("DataToolTipValueTextUseSeriesColors"); }
		}

		
		[ClientName("dataToolTipValueTextMarginBottom")]
		public double DataToolTipValueTextMarginBottom
		{
			get { return _dataToolTipValueTextMarginBottom; }
			set { _dataToolTipValueTextMarginBottom = value; MarkDirty("DataToolTipValueTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipValueTextMarginLeft")]
		public double DataToolTipValueTextMarginLeft
		{
			get { return _dataToolTipValueTextMarginLeft; }
			set { _dataToolTipValueTextMarginLeft = value; MarkDirty("DataToolTipValueTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipValueTextMarginRight")]
		public double DataToolTipValueTextMarginRight
		{
			get { return _dataToolTipValueTextMarginRight; }
			set { _dataToolTipValueTextMarginRight = value; MarkDirty("DataToolTipValueTextMarginRight"); }
		}

		
		[ClientName("dataToolTipValueTextMarginTop")]
		public double DataToolTipValueTextMarginTop
		{
			get { return _dataToolTipValueTextMarginTop; }
			set { _dataToolTipValueTextMarginTop = value; MarkDirty("DataToolTipValueTextMarginTop"); }
		}

		
		[ClientName("dataToolTipValueTextColor")]
		public System.String DataToolTipValueTextColor
		{
			get { return _dataToolTipValueTextColor; }
			set { _dataToolTipValueTextColor = value; MarkDirty("DataToolTipValueTextColor"); }
		}

		
		/// <summary>
		/// The value-text font properties carry NativePropertyAttribute alongside ClientName. Their
		/// setter bodies still match every other property here: store the field, then report the
		/// name.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientName("dataToolTipValueTextFontFamily")]
		public System.String DataToolTipValueTextFontFamily
		{
			get { return _dataToolTipValueTextFontFamily; }
			set { _dataToolTipValueTextFontFamily = value; MarkDirty("DataToolTipValueTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipValueTextFontSize")]
		public double DataToolTipValueTextFontSize
		{
			get { return _dataToolTipValueTextFontSize; }
			// The font size is a double with no minimum. The default is 0, and a negative size is
			// stored unchanged.
			set { _dataToolTipValueTextFontSize = value; MarkDirty("DataToolTipValueTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipValueTextFontStyle")]
		public System.String DataToolTipValueTextFontStyle
		{
			get { return _dataToolTipValueTextFontStyle; }
			set { _dataToolTipValueTextFontStyle = value; MarkDirty("DataToolTipValueTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipValueTextFontWeight")]
		public System.String DataToolTipValueTextFontWeight
		{
			get { return _dataToolTipValueTextFontWeight; }
			// The weight is a string rather than a number, so values such as "bold" and "700" are
			// both stored verbatim, without conversion.
			set { _dataToolTipValueTextFontWeight = value; MarkDirty("DataToolTipValueTextFontWeight"); }
		}

		
		[ClientName("dataToolTipHeaderFormatString")]
		public System.String DataToolTipHeaderFormatString
		{
			get { return _dataToolTipHeaderFormatString; }
			set { _dataToolTipHeaderFormatString = value; MarkDirty("DataToolTipHeaderFormatString"); }
		}

		
		[ClientName("dataToolTipHeaderFormatSpecifiers")]
		public FormatSpecifierDescription[] DataToolTipHeaderFormatSpecifiers
		{
			get { return _dataToolTipHeaderFormatSpecifiers; }
			// The header's specifier array is separate from DataToolTipValueFormatSpecifiers.
			// Assigning one array never shares it with the other unless the caller passes the same
			// reference to both.
			set { _dataToolTipHeaderFormatSpecifiers = value; MarkDirty("DataToolTipHeaderFormatSpecifiers"); }
		}

		
		[ClientName("dataToolTipHeaderFormatCulture")]
		public System.String DataToolTipHeaderFormatCulture
		{
			get { return _dataToolTipHeaderFormatCulture; }
			// The header culture and the value culture are separate strings, so setting one leaves
			// the other null.
			set { _dataToolTipHeaderFormatCulture = value; MarkDirty("DataToolTipHeaderFormatCulture"); }
		}

		
		[ClientName("dataToolTipHeaderFormatDate")]
		public System.String DataToolTipHeaderFormatDate
		{
			get { return _dataToolTipHeaderFormatDate; }
			// The header's date and time formats are separate strings. Setting the date format
			// leaves the time format null until it is assigned as well.
			set { _dataToolTipHeaderFormatDate = value; MarkDirty("DataToolTipHeaderFormatDate"); }
		}

		
		[ClientName("dataToolTipHeaderFormatTime")]
		public System.String DataToolTipHeaderFormatTime
		{
			get { return _dataToolTipHeaderFormatTime; }
			set { _dataToolTipHeaderFormatTime = value; MarkDirty("DataToolTipHeaderFormatTime"); }
		}

		
		[ClientName("dataToolTipHeaderText")]
		public System.String DataToolTipHeaderText
		{
			get { return _dataToolTipHeaderText; }
			// The header text is stored as given, and null is accepted. It is unrelated to
			// DataToolTipHeaderFormatString, which is kept in its own field.
			set { _dataToolTipHeaderText = value; MarkDirty("DataToolTipHeaderText"); }
		}

		
		[ClientName("dataToolTipHeaderTextColor")]
		public System.String DataToolTipHeaderTextColor
		{
			get { return _dataToolTipHeaderTextColor; }
			set { _dataToolTipHeaderTextColor = value; MarkDirty("DataToolTipHeaderTextColor"); }
		}

		
		[ClientName("dataToolTipHeaderTextMarginBottom")]
		public double DataToolTipHeaderTextMarginBottom
		{
			get { return _dataToolTipHeaderTextMarginBottom; }
			// Header text margins and header row margins are two distinct sets of four. This
			// setter reports only "DataToolTipHeaderTextMarginBottom", not the row margin of the
			// same side.
			set { _dataToolTipHeaderTextMarginBottom = value; MarkDirty("DataToolTipHeaderTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipHeaderTextMarginLeft")]
		public double DataToolTipHeaderTextMarginLeft
		{
			get { return _dataToolTipHeaderTextMarginLeft; }
			set { _dataToolTipHeaderTextMarginLeft = value; MarkDirty("DataToolTipHeaderTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipHeaderTextMarginRight")]
		public double DataToolTipHeaderTextMarginRight
		{
			get { return _dataToolTipHeaderTextMarginRight; }
			set { _dataToolTipHeaderTextMarginRight = value; MarkDirty("DataToolTipHeaderTextMarginRight"); }
		}

		
		[ClientName("dataToolTipHeaderTextMarginTop")]
		public double DataToolTipHeaderTextMarginTop
		{
			get { return _dataToolTipHeaderTextMarginTop; }
			set { _dataToolTipHeaderTextMarginTop = value; MarkDirty("DataToolTipHeaderTextMarginTop"); }
		}

		
		[ClientName("dataToolTipHeaderRowMarginBottom")]
		public double DataToolTipHeaderRowMarginBottom
		{
			get { return _dataToolTipHeaderRowMarginBottom; }
			// The row margins for the header start at 0 on each side, independently of the text
			// margins above.
			set { _dataToolTipHeaderRowMarginBottom = value; MarkDirty("DataToolTipHeaderRowMarginBottom"); }
		}

		
		[ClientName("dataToolTipHeaderRowMarginLeft")]
		public double DataToolTipHeaderRowMarginLeft
		{
			get { return _dataToolTipHeaderRowMarginLeft; }
			set { _dataToolTipHeaderRowMarginLeft = value; MarkDirty("DataToolTipHeaderRowMarginLeft"); }
		}

		
		[ClientName("dataToolTipHeaderRowMarginRight")]
		public double DataToolTipHeaderRowMarginRight
		{
			get { return _dataToolTipHeaderRowMarginRight; }
			set { _dataToolTipHeaderRowMarginRight = value; MarkDirty("DataToolTipHeaderRowMarginRight"); }
		}

		
		[ClientName("dataToolTipHeaderRowMarginTop")]
		public double DataToolTipHeaderRowMarginTop
		{
			get { return _dataToolTipHeaderRowMarginTop; }
			set { _dataToolTipHeaderRowMarginTop = value; MarkDirty("DataToolTipHeaderRowMarginTop"); }
		}

		
		[ClientName("dataToolTipHeaderRowVisible")]
		public bool DataToolTipHeaderRowVisible
		{
			get { return _dataToolTipHeaderRowVisible; }
			// Like the other row-visibility flags, this one starts false and is reported on every
			// assignment, even when the value does not change.
			set { _dataToolTipHeaderRowVisible = value; MarkDirty("DataToolTipHeaderRowVisible"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipHeaderTextFontFamily")]
		public System.String DataToolTipHeaderTextFontFamily
		{
			get { return _dataToolTipHeaderTextFontFamily; }
			set { _dataToolTipHeaderTextFontFamily = value; MarkDirty("DataToolTipHeaderTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipHeaderTextFontSize")]
		public double DataToolTipHeaderTextFontSize
		{
			// The header font size is unrelated to the value font size. Setting 14 here leaves
			// DataToolTipValueTextFontSize at its own value.
			get { return _dataToolTipHeaderTextFontSize; }
			set { _dataToolTipHeaderTextFontSize = value; MarkDirty("DataToolTipHeaderTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipHeaderTextFontStyle")]
		public System.String DataToolTipHeaderTextFontStyle
		{
			get { return _dataToolTipHeaderTextFontStyle; }
			set { _dataToolTipHeaderTextFontStyle = value; MarkDirty("DataToolTipHeaderTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipHeaderTextFontWeight")]
		public System.String DataToolTipHeaderTextFontWeight
		{
			get { return _dataToolTipHeaderTextFontWeight; }
			set { _dataToolTipHeaderTextFontWeight = value; MarkDirty("DataToolTipHeaderTextFontWeight"); }
		}

		
		[ClientName("dataToolTipGroupTextColor")]
		public System.String DataToolTipGroupTextColor
		{
			get { return _dataToolTipGroupTextColor; }
			// The group part repeats the header's layout of color, text margins, row margins,
			// visibility and font, but in its own fields, so nothing is inherited from the header.
			set { _dataToolTipGroupTextColor = value; MarkDirty("DataToolTipGroupTextColor"); }
		}

		
		[ClientName("dataToolTipGroupTextMarginBottom")]
		public double DataToolTipGroupTextMarginBottom
		{
			get { return _dataToolTipGroupTextMarginBottom; }
			set { _dataToolTipGroupTextMarginBottom = value; MarkDirty("DataToolTipGroupTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipGroupTextMarginLeft")]
		public double DataToolTipGroupTextMarginLeft
		{
			get { return _dataToolTipGroupTextMarginLeft; }
			set { _dataToolTipGroupTextMarginLeft = value; MarkDirty("DataToolTipGroupTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipGroupTextMarginRight")]
		public double DataToolTipGroupTextMarginRight
		{
			get { return _dataToolTipGroupTextMarginRight; }
			set { _dataToolTipGroupTextMarginRight = value; MarkDirty("DataToolTipGroupTextMarginRight"); }
		}

		
		[ClientName("dataToolTipGroupTextMarginTop")]
		public double DataToolTipGroupTextMarginTop
		{
			get { return _dataToolTipGroupTextMarginTop; }
			set { _dataToolTipGroupTextMarginTop = value; MarkDirty("DataToolTipGroupTextMarginTop"); }
		}

		
		[ClientName("dataToolTipGroupRowMarginBottom")]
		public double DataToolTipGroupRowMarginBottom
		{
			get { return _dataToolTipGroupRowMarginBottom; }
			// The group row margins are reported one side at a time. Setting all four sides
			// produces four MarkDirty calls with four different names.
			set { _dataToolTipGroupRowMarginBottom = value; MarkDirty("DataToolTipGroupRowMarginBottom"); }
		}

		
		[ClientName("dataToolTipGroupRowMarginLeft")]
		public double DataToolTipGroupRowMarginLeft
		{
			get { return _dataToolTipGroupRowMarginLeft; }
			set { _dataToolTipGroupRowMarginLeft = value; MarkDirty("DataToolTipGroupRowMarginLeft"); }
		}

		
		[ClientName("dataToolTipGroupRowMarginRight")]
		public double DataToolTipGroupRowMarginRight
		{
			get { return _dataToolTipGroupRowMarginRight; }
			set { _dataToolTipGroupRowMarginRight = value; MarkDirty("DataToolTipGroupRowMarginRight"); }
		}

		
		[ClientName("dataToolTipGroupRowMarginTop")]
		public double DataToolTipGroupRowMarginTop
		{
			get { return _dataToolTipGroupRowMarginTop; }
			set { _dataToolTipGroupRowMarginTop = value; MarkDirty("DataToolTipGroupRowMarginTop"); }
		}

		
		[ClientName("dataToolTipGroupRowVisible")]
		public bool DataToolTipGroupRowVisible
		{
			get { return _dataToolTipGroupRowVisible; }
			// Starts false and is independent of DataToolTipHeaderRowVisible and
			// DataToolTipValueRowVisible.
			set { _dataToolTipGroupRowVisible = value; MarkDirty("DataToolTipGroupRowVisible"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipGroupTextFontFamily")]
		public System.String DataToolTipGroupTextFontFamily
		{
			get { return _dataToolTipGroupTextFontFamily; }
			set { _dataToolTipGroupTextFontFamily = value; MarkDirty("DataToolTipGroupTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipGroupTextFontSize")]
		public double DataToolTipGroupTextFontSize
		{
			// Group font size, kept in its own double. 0 on a fresh instance, with no minimum
			// applied.
			get { return _dataToolTipGroupTextFontSize; }
			set { _dataToolTipGroupTextFontSize = value; MarkDirty("DataToolTipGroupTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipGroupTextFontStyle")]
		public System.String DataToolTipGroupTextFontStyle
		{
			get { return _dataToolTipGroupTextFontStyle; }
			set { _dataToolTipGroupTextFontStyle = value; MarkDirty("DataToolTipGroupTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipGroupTextFontWeight")]
		public System.String DataToolTipGroupTextFontWeight
		{
			get { return _dataToolTipGroupTextFontWeight; }
			set { _dataToolTipGroupTextFontWeight = value; MarkDirty("DataToolTipGroupTextFontWeight"); }
		}

		
		[ClientName("dataToolTipSummaryTitleTextColor")]
		public System.String DataToolTipSummaryTitleTextColor
		{
			get { return _dataToolTipSummaryTitleTextColor; }
			// The summary part is split into title, value, label and units pieces, each with its
			// own color and font fields, and no piece falls back to another.
			set { _dataToolTipSummaryTitleTextColor = value; MarkDirty("DataToolTipSummaryTitleTextColor"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryTitleTextFontFamily")]
		public System.String DataToolTipSummaryTitleTextFontFamily
		{
			get { return _dataToolTipSummaryTitleTextFontFamily; }
			set { _dataToolTipSummaryTitleTextFontFamily = value; MarkDirty("DataToolTipSummaryTitleTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryTitleTextFontSize")]
		public double DataToolTipSummaryTitleTextFontSize
		{
			// Summary title font size, a double starting at 0 and stored without any bound.
			get { return _dataToolTipSummaryTitleTextFontSize; }
			set { _dataToolTipSummaryTitleTextFontSize = value; MarkDirty("DataToolTipSummaryTitleTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryTitleTextFontStyle")]
		public System.String DataToolTipSummaryTitleTextFontStyle
		{
			get { return _dataToolTipSummaryTitleTextFontStyle; }
			set { _dataToolTipSummaryTitleTextFontStyle = value; MarkDirty("DataToolTipSummaryTitleTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryTitleTextFontWeight")]
		public System.String DataToolTipSummaryTitleTextFontWeight
		{
			get { return _dataToolTipSummaryTitleTextFontWeight; }
			set { _dataToolTipSummaryTitleTextFontWeight = value; MarkDirty("DataToolTipSummaryTitleTextFontWeight"); }
		}

		
		[ClientName("dataToolTipSummaryType")]
		public System.String DataToolTipSummaryType
		{
			get { return _dataToolTipSummaryType; }
			// The summary type is a free-form string, with no check that it names a known kind of
			// summary.
			set { _dataToolTipSummaryType = value; MarkDirty("DataToolTipSummaryType"); }
		}

		
		[ClientName("dataToolTipSummaryTitleText")]
		public System.String DataToolTipSummaryTitleText
		{
			get { return _dataToolTipSummaryTitleText; }
			// The title text is stored separately from DataToolTipSummaryLabelText and
			// DataToolTipSummaryUnitsText, so each of the three strings is set and reported on its
			// own.
			set { _dataToolTipSummaryTitleText = value; MarkDirty("DataToolTipSummaryTitleText"); }
		}

		
		[ClientName("dataToolTipSummaryTitleTextMarginBottom")]
		public double DataToolTipSummaryTitleTextMarginBottom
		{
			get { return _dataToolTipSummaryTitleTextMarginBottom; }
			// The title text margins and the summary row margins below are two distinct four-sided
			// sets.
			set { _dataToolTipSummaryTitleTextMarginBottom = value; MarkDirty("DataToolTipSummaryTitleTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipSummaryTitleTextMarginLeft")]
		public double DataToolTipSummaryTitleTextMarginLeft
		{
			get { return _dataToolTipSummaryTitleTextMarginLeft; }
			set { _dataToolTipSummaryTitleTextMarginLeft = value; MarkDirty("DataToolTipSummaryTitleTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipSummaryTitleTextMarginRight")]
		public double DataToolTipSummaryTitleTextMarginRight
		{
			get { return _dataToolTipSummaryTitleTextMarginRight; }
			set { _dataToolTipSummaryTitleTextMarginRight = value; MarkDirty("DataToolTipSummaryTitleTextMarginRight"); }
		}

		
		[ClientName("dataToolTipSummaryTitleTextMarginTop")]
		public double DataToolTipSummaryTitleTextMarginTop
		{
			get { return _dataToolTipSummaryTitleTextMarginTop; }
			set { _dataToolTipSummaryTitleTextMarginTop = value; MarkDirty("DataToolTipSummaryTitleTextMarginTop"); }
		}

		
		[ClientName("dataToolTipSummaryRowMarginBottom")]
		public double DataToolTipSummaryRowMarginBottom
		{
			get { return _dataToolTipSummaryRowMarginBottom; }
			// Summary row margins start at 0. A value such as 4 on the bottom leaves the other
			// three sides unchanged.
			set { _dataToolTipSummaryRowMarginBottom = value; MarkDirty("DataToolTipSummaryRowMarginBottom"); }
		}

		
		[ClientName("dataToolTipSummaryRowMarginLeft")]
		public double DataToolTipSummaryRowMarginLeft
		{
			get { return _dataToolTipSummaryRowMarginLeft; }
			set { _dataToolTipSummaryRowMarginLeft = value; MarkDirty("DataToolTipSummaryRowMarginLeft"); }
		}

		
		[ClientName("dataToolTipSummaryRowMarginRight")]
		public double DataToolTipSummaryRowMarginRight
		{
			get { return _dataToolTipSummaryRowMarginRight; }
			set { _dataToolTipSummaryRowMarginRight = value; MarkDirty("DataToolTipSummaryRowMarginRight"); }
		}

		
		[ClientName("dataToolTipSummaryRowMarginTop")]
		public double DataToolTipSummaryRowMarginTop
		{
			get { return _dataToolTipSummaryRowMarginTop; }
			set { _dataToolTipSummaryRowMarginTop = value; MarkDirty("DataToolTipSummaryRowMarginTop"); }
		}

		
		[ClientName("dataToolTipSummaryValueTextColor")]
		public System.String DataToolTipSummaryValueTextColor
		{
			get { return _dataToolTipSummaryValueTextColor; }
			// The summary value color sits apart from DataToolTipValueTextColor, so the summary
			// and the value part can hold different colors at once.
			set { _dataToolTipSummaryValueTextColor = value; MarkDirty("DataToolTipSummaryValueTextColor"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryValueTextFontFamily")]
		public System.String DataToolTipSummaryValueTextFontFamily
		{
			get { return _dataToolTipSummaryValueTextFontFamily; }
			set { _dataToolTipSummaryValueTextFontFamily = value; MarkDirty("DataToolTipSummaryValueTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryValueTextFontSize")]
		public double DataToolTipSummaryValueTextFontSize
		{
			// The summary value font size is unrelated to the summary title font size; each keeps
			// its own double.
			get { return _dataToolTipSummaryValueTextFontSize; }
			set { _dataToolTipSummaryValueTextFontSize = value; MarkDirty("DataToolTipSummaryValueTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryValueTextFontStyle")]
		public System.String DataToolTipSummaryValueTextFontStyle
		{
			get { return _dataToolTipSummaryValueTextFontStyle; }
			set { _dataToolTipSummaryValueTextFontStyle = value; MarkDirty("DataToolTipSummaryValueTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryValueTextFontWeight")]
		public System.String DataToolTipSummaryValueTextFontWeight
		{
			get { return _dataToolTipSummaryValueTextFontWeight; }
			set { _dataToolTipSummaryValueTextFontWeight = value; MarkDirty("DataToolTipSummaryValueTextFontWeight"); }
		}

		
		[ClientName("dataToolTipSummaryLabelText")]
		public System.String DataToolTipSummaryLabelText
		{
			get { return _dataToolTipSummaryLabelText; }
			// The label text is stored unchanged, and null resets it to the fresh-instance state
			// while still calling MarkDirty.
			set { _dataToolTipSummaryLabelText = value; MarkDirty("DataToolTipSummaryLabelText"); }
		}

		
		[ClientName("dataToolTipSummaryLabelTextColor")]
		public System.String DataToolTipSummaryLabelTextColor
		{
			get { return _dataToolTipSummaryLabelTextColor; }
			set { _dataToolTipSummaryLabelTextColor = value; MarkDirty("DataToolTipSummaryLabelTextColor"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryLabelTextFontFamily")]
		public System.String DataToolTipSummaryLabelTextFontFamily
		{
			// The label's font family is a separate string from every other part's font family, so
			// setting it does not restyle the title or value pieces.
			get { return _dataToolTipSummaryLabelTextFontFamily; }
			set { _dataToolTipSummaryLabelTextFontFamily = value; MarkDirty("DataToolTipSummaryLabelTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryLabelTextFontSize")]
		public double DataToolTipSummaryLabelTextFontSize
		{
			get { return _dataToolTipSummaryLabelTextFontSize; }
			set { _dataToolTipSummaryLabelTextFontSize = value; MarkDirty("DataToolTipSummaryLabelTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryLabelTextFontStyle")]
		public System.String DataToolTipSummaryLabelTextFontStyle
		{
			get { return _dataToolTipSummaryLabelTextFontStyle; }
			set { _dataToolTipSummaryLabelTextFontStyle = value; MarkDirty("DataToolTipSummaryLabelTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryLabelTextFontWeight")]
		public System.String DataToolTipSummaryLabelTextFontWeight
		{
			get { return _dataToolTipSummaryLabelTextFontWeight; }
			set { _dataToolTipSummaryLabelTextFontWeight = value; MarkDirty("DataToolTipSummaryLabelTextFontWeight"); }
		}

		
		[ClientName("dataToolTipSummaryUnitsText")]
		public System.String DataToolTipSummaryUnitsText
		{
			get { return _dataToolTipSummaryUnitsText; }
			// The units text here belongs to the summary and is separate from DataToolTipUnitsText
			// further down. Setting one leaves the other null.
			set { _dataToolTipSummaryUnitsText = value; MarkDirty("DataToolTipSummaryUnitsText"); }
		}

		
		[ClientName("dataToolTipSummaryUnitsTextColor")]
		public System.String DataToolTipSummaryUnitsTextColor
		{
			get { return _dataToolTipSummaryUnitsTextColor; }
			set { _dataToolTipSummaryUnitsTextColor = value; MarkDirty("DataToolTipSummaryUnitsTextColor"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryUnitsTextFontFamily")]
		public System.String DataToolTipSummaryUnitsTextFontFamily
		{
			// The summary units font fields follow the same NativePropertyAttribute-marked pattern
			// as the other font groups, each with its own storage.
			get { return _dataToolTipSummaryUnitsTextFontFamily; }
			set { _dataToolTipSummaryUnitsTextFontFamily = value; MarkDirty("DataToolTipSummaryUnitsTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryUnitsTextFontSize")]
		public double DataToolTipSummaryUnitsTextFontSize
		{
			get { return _dataToolTipSummaryUnitsTextFontSize; }
			set { _dataToolTipSummaryUnitsTextFontSize = value; MarkDirty("DataToolTipSummaryUnitsTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryUnitsTextFontStyle")]
		public System.String DataToolTipSummaryUnitsTextFontStyle
		{
			get { return _dataToolTipSummaryUnitsTextFontStyle; }
			set { _dataToolTipSummaryUnitsTextFontStyle = value; MarkDirty("DataToolTipSummaryUnitsTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipSummaryUnitsTextFontWeight")]
		public System.String DataToolTipSummaryUnitsTextFontWeight
		{
			get { return _dataToolTipSummaryUnitsTextFontWeight; }
			set { _dataToolTipSummaryUnitsTextFontWeight = value; MarkDirty("DataToolTipSummaryUnitsTextFontWeight"); }
		}

		
		[ClientName("dataToolTipBadgeMarginBottom")]
		public double DataToolTipBadgeMarginBottom
		{
			get { return _dataToolTipBadgeMarginBottom; }
			// The badge has four margins and a shape string, all independent; each side is
			// reported under its own name.
			set { _dataToolTipBadgeMarginBottom = value; MarkDirty("DataToolTipBadgeMarginBottom"); }
		}

		
		[ClientName("dataToolTipBadgeMarginLeft")]
		public double DataToolTipBadgeMarginLeft
		{
			get { return _dataToolTipBadgeMarginLeft; }
			set { _dataToolTipBadgeMarginLeft = value; MarkDirty("DataToolTipBadgeMarginLeft"); }
		}

		
		[ClientName("dataToolTipBadgeMarginRight")]
		public double DataToolTipBadgeMarginRight
		{
			get { return _dataToolTipBadgeMarginRight; }
			set { _dataToolTipBadgeMarginRight = value; MarkDirty("DataToolTipBadgeMarginRight"); }
		}

		
		[ClientName("dataToolTipBadgeMarginTop")]
		public double DataToolTipBadgeMarginTop
		{
			get { return _dataToolTipBadgeMarginTop; }
			set { _dataToolTipBadgeMarginTop = value; MarkDirty("DataToolTipBadgeMarginTop"); }
		}

		
		[ClientName("dataToolTipBadgeShape")]
		public System.String DataToolTipBadgeShape
		{
			get { return _dataToolTipBadgeShape; }
			// The tooltip badge shape is kept apart from LegendItemBadgeShape. Setting one shape
			// string leaves the other unchanged.
			set { _dataToolTipBadgeShape = value; MarkDirty("DataToolTipBadgeShape"); }
		}

		
		[ClientName("dataToolTipUnitsDisplayMode")]
		public System.String DataToolTipUnitsDisplayMode
		{
			get { return _dataToolTipUnitsDisplayMode; }
			// The display mode is an unchecked string that sits beside the units text and color
			// but does not depend on them.
			set { _dataToolTipUnitsDisplayMode = value; MarkDirty("DataToolTipUnitsDisplayMode"); }
		}

		
		[ClientName("dataToolTipUnitsText")]
		public System.String DataToolTipUnitsText
		{
			get { return _dataToolTipUnitsText; }
			// The units text for the tooltip's value rows, separate from
			// DataToolTipSummaryUnitsText.
			set { _dataToolTipUnitsText = value; MarkDirty("DataToolTipUnitsText"); }
		}

		
		[ClientName("dataToolTipUnitsTextColor")]
		public System.String DataToolTipUnitsTextColor
		{
			get { return _dataToolTipUnitsTextColor; }
			set { _dataToolTipUnitsTextColor = value; MarkDirty("DataToolTipUnitsTextColor"); }
		}

		
		[ClientName("dataToolTipUnitsTextMarginBottom")]
		public double DataToolTipUnitsTextMarginBottom
		{
			get { return _dataToolTipUnitsTextMarginBottom; }
			// The units text margins form their own set of four, each 0 on a fresh instance.
			set { _dataToolTipUnitsTextMarginBottom = value; MarkDirty("DataToolTipUnitsTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipUnitsTextMarginLeft")]
		public double DataToolTipUnitsTextMarginLeft
		{
			get { return _dataToolTipUnitsTextMarginLeft; }
			set { _dataToolTipUnitsTextMarginLeft = value; MarkDirty("DataToolTipUnitsTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipUnitsTextMarginRight")]
		public double DataToolTipUnitsTextMarginRight
		{
			get { return _dataToolTipUnitsTextMarginRight; }
			set { _dataToolTipUnitsTextMarginRight = value; MarkDirty("DataToolTipUnitsTextMarginRight"); }
		}

		
		[ClientName("dataToolTipUnitsTextMarginTop")]
		public double DataToolTipUnitsTextMarginTop
		{
			get { return _dataToolTipUnitsTextMarginTop; }
			set { _dataToolTipUnitsTextMarginTop = value; MarkDirty("DataToolTipUnitsTextMarginTop"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipUnitsTextFontFamily")]
		public System.String DataToolTipUnitsTextFontFamily
		{
			get { return _dataToolTipUnitsTextFontFamily; }
			set { _dataToolTipUnitsTextFontFamily = value; MarkDirty("DataToolTipUnitsTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipUnitsTextFontSize")]
		public double DataToolTipUnitsTextFontSize
		{
			// The units font size is a double with no floor, so 0 and negative sizes are stored as
			// given.
			get { return _dataToolTipUnitsTextFontSize; }
			set { _dataToolTipUnitsTextFontSize = value; MarkDirty("DataToolTipUnitsTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipUnitsTextFontStyle")]
		public System.String DataToolTipUnitsTextFontStyle
		{
			get { return _dataToolTipUnitsTextFontStyle; }
			set { _dataToolTipUnitsTextFontStyle = value; MarkDirty("DataToolTipUnitsTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipUnitsTextFontWeight")]
		public System.String DataToolTipUnitsTextFontWeight
		{
			get { return _dataToolTipUnitsTextFontWeight; }
			set { _dataToolTipUnitsTextFontWeight = value; MarkDirty("DataToolTipUnitsTextFontWeight"); }
		}

		
		[ClientName("dataToolTipTitleTextMarginBottom")]
		public double DataToolTipTitleTextMarginBottom
		{
			get { return _dataToolTipTitleTextMarginBottom; }
			// The tooltip title text margins are separate from the chart's TitleTopMargin and
			// related margins; the two sets never share values.
			set { _dataToolTipTitleTextMarginBottom = value; MarkDirty("DataToolTipTitleTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipTitleTextMarginLeft")]
		public double DataToolTipTitleTextMarginLeft
		{
			get { return _dataToolTipTitleTextMarginLeft; }
			set { _dataToolTipTitleTextMarginLeft = value; MarkDirty("DataToolTipTitleTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipTitleTextMarginRight")]
		public double DataToolTipTitleTextMarginRight
		{
			get { return _dataToolTipTitleTextMarginRight; }
			set { _dataToolTipTitleTextMarginRight = value; MarkDirty("DataToolTipTitleTextMarginRight"); }
		}

		
		[ClientName("dataToolTipTitleTextMarginTop")]
		public double DataToolTipTitleTextMarginTop
		{
			get { return _dataToolTipTitleTextMarginTop; }
			set { _dataToolTipTitleTextMarginTop = value; MarkDirty("DataToolTipTitleTextMarginTop"); }
		}

		
		[ClientName("dataToolTipTitleTextColor")]
		public System.String DataToolTipTitleTextColor
		{
			get { return _dataToolTipTitleTextColor; }
			// The tooltip title color is independent of the chart's TitleTextColor. Both can
			// differ, and neither falls back to the other.
			set { _dataToolTipTitleTextColor = value; MarkDirty("DataToolTipTitleTextColor"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipTitleTextFontFamily")]
		public System.String DataToolTipTitleTextFontFamily
		{
			get { return _dataToolTipTitleTextFontFamily; }
			set { _dataToolTipTitleTextFontFamily = value; MarkDirty("DataToolTipTitleTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipTitleTextFontSize")]
		public double DataToolTipTitleTextFontSize
		{
			// The tooltip title font size, held in its own double and reported under
			// "DataToolTipTitleTextFontSize".
			get { return _dataToolTipTitleTextFontSize; }
			set { _dataToolTipTitleTextFontSize = value; MarkDirty("DataToolTipTitleTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipTitleTextFontStyle")]
		public System.String DataToolTipTitleTextFontStyle
		{
			get { return _dataToolTipTitleTextFontStyle; }
			set { _dataToolTipTitleTextFontStyle = value; MarkDirty("DataToolTipTitleTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipTitleTextFontWeight")]
		public System.String DataToolTipTitleTextFontWeight
		{
			get { return _dataToolTipTitleTextFontWeight; }
			set { _dataToolTipTitleTextFontWeight = value; MarkDirty("DataToolTipTitleTextFontWeight"); }
		}

		
		[ClientName("dataToolTipLabelDisplayMode")]
		public System.String DataToolTipLabelDisplayMode
		{
			get { return _dataToolTipLabelDisplayMode; }
			// The label display mode is an unchecked string, stored beside the label color,
			// margins and font without linking to them.
			set { _dataToolTipLabelDisplayMode = value; MarkDirty("DataToolTipLabelDisplayMode"); }
		}

		
		[ClientName("dataToolTipLabelTextColor")]
		public System.String DataToolTipLabelTextColor
		{
			get { return _dataToolTipLabelTextColor; }
			set { _dataToolTipLabelTextColor = value; MarkDirty("DataToolTipLabelTextColor"); }
		}

		
		[ClientName("dataToolTipLabelTextMarginBottom")]
		public double DataToolTipLabelTextMarginBottom
		{
			get { return _dataToolTipLabelTextMarginBottom; }
			// The label text margins are stored per side, so setting the bottom to 2 leaves the
			// left, right and top at their own values.
			set { _dataToolTipLabelTextMarginBottom = value; MarkDirty("DataToolTipLabelTextMarginBottom"); }
		}

		
		[ClientName("dataToolTipLabelTextMarginLeft")]
		public double DataToolTipLabelTextMarginLeft
		{
			get { return _dataToolTipLabelTextMarginLeft; }
			set { _dataToolTipLabelTextMarginLeft = value; MarkDirty("DataToolTipLabelTextMarginLeft"); }
		}

		
		[ClientName("dataToolTipLabelTextMarginRight")]
		public double DataToolTipLabelTextMarginRight
		{
			get { return _dataToolTipLabelTextMarginRight; }
			set { _dataToolTipLabelTextMarginRight = value; MarkDirty("DataToolTipLabelTextMarginRight"); }
		}

		
		[ClientName("dataToolTipLabelTextMarginTop")]
		public double DataToolTipLabelTextMarginTop
		{
			get { return _dataToolTipLabelTextMarginTop; }
			set { _dataToolTipLabelTextMarginTop = value; MarkDirty("DataToolTipLabelTextMarginTop"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipLabelTextFontFamily")]
		public System.String DataToolTipLabelTextFontFamily
		{
			get { return _dataToolTipLabelTextFontFamily; }
			set { _dataToolTipLabelTextFontFamily = value; MarkDirty("DataToolTipLabelTextFontFamily"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipLabelTextFontSize")]
		public double DataToolTipLabelTextFontSize
		{
			get { return _dataToolTipLabelTextFontSize; }
			set { _dataToolTipLabelTextFontSize = value; MarkDirty("DataToolTipLabelTextFontSize"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipLabelTextFontStyle")]
		public System.String DataToolTipLabelTextFontStyle
		{
			get { return _dataToolTipLabelTextFontStyle; }
			set { _dataToolTipLabelTextFontStyle = value; MarkDirty("DataToolTipLabelTextFontStyle"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("dataToolTipLabelTextFontWeight")]
		public System.String DataToolTipLabelTextFontWeight
		{
			get { return _dataToolTipLabelTextFontWeight; }
			// Ends the tooltip fields. Like every font weight here, it is a string passed through
			// unchanged.
			set { _dataToolTipLabelTextFontWeight = value; MarkDirty("DataToolTipLabelTextFontWeight"); }
		}

		/// <summary>
		/// SuppressMessage silences the CA2227 code-analysis rule, which flags settable collection
		/// properties. The property stays settable so that a whole new array can be assigned and
		/// reported in one call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("sortDescriptions")]
		public ChartSortDescriptionDescription[] SortDescriptions
		{
			get { return _sortDescriptions; }
			// Stores the caller's array reference. Sorting or replacing its elements afterwards
			// does not run this setter, so no "SortDescriptions" MarkDirty call follows such an
			// edit.
			set { _sortDescriptions = value; MarkDirty("SortDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("groupSortDescriptions")]
		public ChartSortDescriptionDescription[] GroupSortDescriptions
		{
			get { return _groupSortDescriptions; }
			// Group sort descriptions use the same element type as the sort lists but live in
			// their own field. Assigning here does not touch SortDescriptions.
			set { _groupSortDescriptions = value; MarkDirty("GroupSortDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("groupDescriptions")]
		public ChartSortDescriptionDescription[] GroupDescriptions
		{
			get { return _groupDescriptions; }
			// Group descriptions also reuse ChartSortDescriptionDescription as the element type.
			// Assigning GroupDescriptions does not touch SortDescriptions or
			// GroupSortDescriptions.
			set { _groupDescriptions = value; MarkDirty("GroupDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("filterExpressions")]
		public FilterExpressionDescription[] FilterExpressions
		{
			get { return _filterExpressions; }
			// The filter expressions and the highlight filter expressions below are separate
			// arrays. An expression placed in one is not applied to the other by this class.
			set { _filterExpressions = value; MarkDirty("FilterExpressions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("highlightFilterExpressions")]
		public FilterExpressionDescription[] HighlightFilterExpressions
		{
			get { return _highlightFilterExpressions; }
			// Null and an empty array are both stored as given, and the getter returns whichever
			// was assigned.
			set { _highlightFilterExpressions = value; MarkDirty("HighlightFilterExpressions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("summaryDescriptions")]
		public ChartSummaryDescriptionDescription[] SummaryDescriptions
		{
			get { return _summaryDescriptions; }
			// Summary descriptions are held by reference in their own array, separate from
			// InitialSummaryDescriptions and from the InitialSummaries string.
			set { _summaryDescriptions = value; MarkDirty("SummaryDescriptions"); }
		}

		
		[ClientName("selectionMode")]
		public System.String SelectionMode
		{
			get { return _selectionMode; }
			// The selection mode is an unchecked string, and FocusMode below is stored separately
			// from it.
			set { _selectionMode = value; MarkDirty("SelectionMode"); }
		}

		
		[ClientName("focusMode")]
		public System.String FocusMode
		{
			get { return _focusMode; }
			set { _focusMode = value; MarkDirty("FocusMode"); }
		}

		
		[ClientName("selectionBrush")]
		public System.String SelectionBrush
		{
			get { return _selectionBrush; }
			// The selection brush is independent of FocusBrush and of the Brushes array. Setting
			// it changes only this field.
			set { _selectionBrush = value; MarkDirty("SelectionBrush"); }
		}

		
		[ClientName("focusBrush")]
		public System.String FocusBrush
		{
			get { return _focusBrush; }
			set { _focusBrush = value; MarkDirty("FocusBrush"); }
		}

		
		[ClientName("selectionBehavior")]
		public System.String SelectionBehavior
		{
			get { return _selectionBehavior; }
			// The selection behavior string is kept apart from SelectionMode, so the two can be
			// set in either order and each is reported under its own name.
			set { _selectionBehavior = value; MarkDirty("SelectionBehavior"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("selectedSeriesItems")]
		public ChartSelectionDescription[] SelectedSeriesItems
		{
			get { return _selectedSeriesItems; }
			// The selected items array is held by reference. Adding an item by writing into the
			// existing array does not run this setter, so assign a new array to have the change
			// reported.
			set { _selectedSeriesItems = value; MarkDirty("SelectedSeriesItems"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("focusedSeriesItems")]
		public ChartSelectionDescription[] FocusedSeriesItems
		{
			get { return _focusedSeriesItems; }
			// Independent of SelectedSeriesItems. Focusing an item does not add it to the
			// selection here, and the reverse also holds.
			set { _focusedSeriesItems = value; MarkDirty("FocusedSeriesItems"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialSortDescriptions")]
		public ChartSortDescriptionDescription[] InitialSortDescriptions
		{
			get { return _initialSortDescriptions; }
			// The initial sort list is a separate field from SortDescriptions. Setting it leaves
			// the current sort list unchanged, including when that list is null.
			set { _initialSortDescriptions = value; MarkDirty("InitialSortDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialGroupSortDescriptions")]
		public ChartSortDescriptionDescription[] InitialGroupSortDescriptions
		{
			get { return _initialGroupSortDescriptions; }
			set { _initialGroupSortDescriptions = value; MarkDirty("InitialGroupSortDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialGroupDescriptions")]
		public ChartSortDescriptionDescription[] InitialGroupDescriptions
		{
			get { return _initialGroupDescriptions; }
			// The initial group descriptions are held apart from GroupDescriptions and from the
			// InitialGroups string, with each reported under its own name.
			set { _initialGroupDescriptions = value; MarkDirty("InitialGroupDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialFilterExpressions")]
		public FilterExpressionDescription[] InitialFilterExpressions
		{
			get { return _initialFilterExpressions; }
			set { _initialFilterExpressions = value; MarkDirty("InitialFilterExpressions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialHighlightFilterExpressions")]
		public FilterExpressionDescription[] InitialHighlightFilterExpressions
		{
			get { return _initialHighlightFilterExpressions; }
			// The initial highlight filter list is independent of the initial filter list and of
			// the current HighlightFilterExpressions.
			set { _initialHighlightFilterExpressions = value; MarkDirty("InitialHighlightFilterExpressions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialSummaryDescriptions")]
		public ChartSummaryDescriptionDescription[] InitialSummaryDescriptions
		{
			get { return _initialSummaryDescriptions; }
			set { _initialSummaryDescriptions = value; MarkDirty("InitialSummaryDescriptions"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialSorts")]
		public System.String InitialSorts
		{
			get { return _initialSorts; }
			// Holds the initial sorts as one string, kept apart from InitialSortDescriptions. When
			// both are set, both are stored, and this class does not decide between them.
			set { _initialSorts = value; MarkDirty("InitialSorts"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("groupSorts")]
		public System.String GroupSorts
		{
			get { return _groupSorts; }
			// Stored without any link to GroupSortDescriptions or InitialGroupSortDescriptions;
			// each of the three is reported under its own name.
			set { _groupSorts = value; MarkDirty("GroupSorts"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialGroups")]
		public System.String InitialGroups
		{
			get { return _initialGroups; }
			set { _initialGroups = value; MarkDirty("InitialGroups"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialFilter")]
		public System.String InitialFilter
		{
			get { return _initialFilter; }
			// The filter text is stored unparsed, so a malformed expression raises nothing here,
			// since the setter only assigns and reports.
			set { _initialFilter = value; MarkDirty("InitialFilter"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialHighlightFilter")]
		public System.String InitialHighlightFilter
		{
			get { return _initialHighlightFilter; }
			set { _initialHighlightFilter = value; MarkDirty("InitialHighlightFilter"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("initialSummaries")]
		public System.String InitialSummaries
		{
			get { return _initialSummaries; }
			// The summaries string is unrelated to the SummaryDescriptions and
			// InitialSummaryDescriptions arrays, and setting it fills in neither.
			set { _initialSummaries = value; MarkDirty("InitialSummaries"); }
		}

		
		[ClientName("dataSourceRef")]
		public System.String DataSourceRef
		{
			get { return _dataSourceRef; }
			// Only the name is stored. Assigning it does not clear DataSource, so both may hold
			// values at once.
			set { _dataSourceRef = value; MarkDirty("DataSourceRef"); }
		}

		
		[ClientName("dataSource")]
		public BaseDataSourceDescription DataSource
		{
			get { return _dataSource; }
			// Holds the data source description object. Setting it to null clears only this field
			// and leaves DataSourceRef as it was.
			set { _dataSource = value; MarkDirty("DataSource"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("includedProperties")]
		public System.String[] IncludedProperties
		{
			get { return _includedProperties; }
			// The included property names are stored as given. Overlap with ExcludedProperties is
			// not checked here.
			set { _includedProperties = value; MarkDirty("IncludedProperties"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("excludedProperties")]
		public System.String[] ExcludedProperties
		{
			get { return _excludedProperties; }
			// The excluded property list is independent of IncludedProperties, so a name in both
			// lists stays in both.
			set { _excludedProperties = value; MarkDirty("ExcludedProperties"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("brushes")]
		public System.String[] Brushes
		{
			get { return _brushes; }
			// Stores the caller's brush array reference. ActualBrushes is a separate field and is
			// not recomputed from it.
			set { _brushes = value; MarkDirty("Brushes"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("outlines")]
		public System.String[] Outlines
		{
			get { return _outlines; }
			set { _outlines = value; MarkDirty("Outlines"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("actualBrushes")]
		public System.String[] ActualBrushes
		{
			get { return _actualBrushes; }
			// ActualBrushes can be assigned directly like any other property, and its setter
			// reports "ActualBrushes", not "Brushes".
			set { _actualBrushes = value; MarkDirty("ActualBrushes"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("actualOutlines")]
		public System.String[] ActualOutlines
		{
			get { return _actualOutlines; }
			set { _actualOutlines = value; MarkDirty("ActualOutlines"); }
		}

		
		[ClientName("legendRef")]
		public System.String LegendRef
		{
			get { return _legendRef; }
			// The legend reference is kept as a name string only, and nothing here checks that it
			// refers to anything.
			set { _legendRef = value; MarkDirty("LegendRef"); }
		}

		
		[ClientName("isHorizontalZoomEnabled")]
		public bool IsHorizontalZoomEnabled
		{
			get { return _isHorizontalZoomEnabled; }
			// Horizontal and vertical zoom are separate flags, each false on a fresh instance, so
			// enabling one leaves the other false.
			set { _isHorizontalZoomEnabled = value; MarkDirty("IsHorizontalZoomEnabled"); }
		}

		
		[ClientName("isVerticalZoomEnabled")]
		public bool IsVerticalZoomEnabled
		{
			get { return _isVerticalZoomEnabled; }
			set { _isVerticalZoomEnabled = value; MarkDirty("IsVerticalZoomEnabled"); }
		}

		
		[ClientName("shouldDisplayMockData")]
		public bool ShouldDisplayMockData
		{
			get { return _shouldDisplayMockData; }
			set { _shouldDisplayMockData = value; MarkDirty("ShouldDisplayMockData"); }
		}

		
		[ClientName("shouldUseSkeletonStyleForMockData")]
		public bool ShouldUseSkeletonStyleForMockData
		{
			get { return _shouldUseSkeletonStyleForMockData; }
			// Independent of ShouldDisplayMockData. Setting this to true while that flag stays
			// false is stored without complaint.
			set { _shouldUseSkeletonStyleForMockData = value; MarkDirty("ShouldUseSkeletonStyleForMockData"); }
		}

		
		[ClientName("highlightedValuesDisplayMode")]
		public System.String HighlightedValuesDisplayMode
		{
			get { return _highlightedValuesDisplayMode; }
			set { _highlightedValuesDisplayMode = value; MarkDirty("HighlightedValuesDisplayMode"); }
		}

		
		[ClientName("isSeriesHighlightingEnabled")]
		public bool IsSeriesHighlightingEnabled
		{
			get { return _isSeriesHighlightingEnabled; }
			// A flag stored apart from the HighlightingMode and HighlightingBehavior strings; the
			// three are set and reported independently.
			set { _isSeriesHighlightingEnabled = value; MarkDirty("IsSeriesHighlightingEnabled"); }
		}

		
		[ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get { return _windowRect; }
			// No check ties it to WindowRectMinWidth or WindowRectMinHeight, so a rectangle
			// smaller than those minimums is stored as given.
			set { _windowRect = value; MarkDirty("WindowRect"); }
		}

		
		[ClientName("chartTitle")]
		public System.String ChartTitle
		{
			get { return _chartTitle; }
			// The chart title text is separate from the tooltip title fields, and null is
			// accepted.
			set { _chartTitle = value; MarkDirty("ChartTitle"); }
		}

		
		[ClientName("subtitle")]
		public System.String Subtitle
		{
			get { return _subtitle; }
			set { _subtitle = value; MarkDirty("Subtitle"); }
		}

		
		[ClientName("titleAlignment")]
		public System.String TitleAlignment
		{
			get { return _titleAlignment; }
			// The alignment strings for the title and subtitle are unchecked and independent, so
			// setting TitleAlignment leaves SubtitleAlignment null.
			set { _titleAlignment = value; MarkDirty("TitleAlignment"); }
		}

		
		[ClientName("subtitleAlignment")]
		public System.String SubtitleAlignment
		{
			get { return _subtitleAlignment; }
			set { _subtitleAlignment = value; MarkDirty("SubtitleAlignment"); }
		}

		
		[ClientName("unknownValuePlotting")]
		public System.String UnknownValuePlotting
		{
			get { return _unknownValuePlotting; }
			// The unknown-value plotting choice is a free-form string with no enumeration check.
			set { _unknownValuePlotting = value; MarkDirty("UnknownValuePlotting"); }
		}

		
		[ClientName("resolution")]
		public double Resolution
		{
			get { return _resolution; }
			// Resolution is stored without a range check, so 0 and negative values are kept
			// exactly.
			set { _resolution = value; MarkDirty("Resolution"); }
		}

		
		[ClientName("thickness")]
		public double Thickness
		{
			get { return _thickness; }
			// The general thickness is unrelated to MarkerThickness, TrendLineThickness and
			// ValueLinesThickness, each of which keeps its own double.
			set { _thickness = value; MarkDirty("Thickness"); }
		}

		
		[ClientName("outlineMode")]
		public System.String OutlineMode
		{
			get { return _outlineMode; }
			set { _outlineMode = value; MarkDirty("OutlineMode"); }
		}

		
		[ClientName("markerOutlineMode")]
		public System.String MarkerOutlineMode
		{
			get { return _markerOutlineMode; }
			// The marker outline mode is separate from OutlineMode above, so changing one mode
			// string leaves the other as it was.
			set { _markerOutlineMode = value; MarkDirty("MarkerOutlineMode"); }
		}

		
		[ClientName("markerFillMode")]
		public System.String MarkerFillMode
		{
			get { return _markerFillMode; }
			set { _markerFillMode = value; MarkDirty("MarkerFillMode"); }
		}

		
		[ClientName("markerFillOpacity")]
		public double MarkerFillOpacity
		{
			get { return _markerFillOpacity; }
			// Opacity is not clamped, so a value such as 2 is stored and reported unchanged.
			set { _markerFillOpacity = value; MarkDirty("MarkerFillOpacity"); }
		}

		
		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get { return _markerThickness; }
			set { _markerThickness = value; MarkDirty("MarkerThickness"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("markerTypes")]
		public System.String[] MarkerTypes
		{
			get { return _markerTypes; }
			// An array of marker type names, stored by reference and not checked for duplicates or
			// unknown names.
			set { _markerTypes = value; MarkDirty("MarkerTypes"); }
		}

		
		[ClientName("markerAutomaticBehavior")]
		public System.String MarkerAutomaticBehavior
		{
			get { return _markerAutomaticBehavior; }
			set { _markerAutomaticBehavior = value; MarkDirty("MarkerAutomaticBehavior"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("markerBrushes")]
		public System.String[] MarkerBrushes
		{
			get { return _markerBrushes; }
			// Marker brushes and marker outlines are separate arrays whose lengths are never
			// compared with each other or with MarkerTypes.
			set { _markerBrushes = value; MarkDirty("MarkerBrushes"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("markerOutlines")]
		public System.String[] MarkerOutlines
		{
			get { return _markerOutlines; }
			set { _markerOutlines = value; MarkDirty("MarkerOutlines"); }
		}

		
		[ClientName("markerMaxCount")]
		public int MarkerMaxCount
		{
			get { return _markerMaxCount; }
			// The maximum marker count starts at 0 and is stored without a bound, so 0 and
			// negative counts are both kept.
			set { _markerMaxCount = value; MarkDirty("MarkerMaxCount"); }
		}

		
		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity
		{
			get { return _areaFillOpacity; }
			// The area fill opacity is independent of MarkerFillOpacity and, like it, unclamped.
			set { _areaFillOpacity = value; MarkDirty("AreaFillOpacity"); }
		}

		
		[ClientName("animateSeriesWhenAxisRangeChanges")]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get { return _animateSeriesWhenAxisRangeChanges; }
			// Starts false on a fresh instance; each assignment is reported, even one that repeats
			// the current value.
			set { _animateSeriesWhenAxisRangeChanges = value; MarkDirty("AnimateSeriesWhenAxisRangeChanges"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("trendLineBrushes")]
		public System.String[] TrendLineBrushes
		{
			get { return _trendLineBrushes; }
			// Trend line brushes form an array apart from Brushes; setting them leaves the series
			// brush list unchanged.
			set { _trendLineBrushes = value; MarkDirty("TrendLineBrushes"); }
		}

		
		[ClientName("trendLineType")]
		public System.String TrendLineType
		{
			get { return _trendLineType; }
			set { _trendLineType = value; MarkDirty("TrendLineType"); }
		}

		
		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get { return _trendLineThickness; }
			// The trend line thickness is a separate double from Thickness, so an assignment of 3
			// here does not alter Thickness.
			set { _trendLineThickness = value; MarkDirty("TrendLineThickness"); }
		}

		
		[ClientName("alignsGridLinesToPixels")]
		public bool AlignsGridLinesToPixels
		{
			get { return _alignsGridLinesToPixels; }
			// Starts false. It is stored without reference to any margin or thickness value.
			set { _alignsGridLinesToPixels = value; MarkDirty("AlignsGridLinesToPixels"); }
		}

		
		[ClientName("plotAreaMarginLeft")]
		public double PlotAreaMarginLeft
		{
			get { return _plotAreaMarginLeft; }
			// The plot-area margins are independent of LeftMargin and the other chart margins;
			// each of the four sides is reported under its own name.
			set { _plotAreaMarginLeft = value; MarkDirty("PlotAreaMarginLeft"); }
		}

		
		[ClientName("plotAreaMarginTop")]
		public double PlotAreaMarginTop
		{
			get { return _plotAreaMarginTop; }
			set { _plotAreaMarginTop = value; MarkDirty("PlotAreaMarginTop"); }
		}

		
		[ClientName("plotAreaMarginRight")]
		public double PlotAreaMarginRight
		{
			get { return _plotAreaMarginRight; }
			set { _plotAreaMarginRight = value; MarkDirty("PlotAreaMarginRight"); }
		}

		
		[ClientName("plotAreaMarginBottom")]
		public double PlotAreaMarginBottom
		{
			get { return _plotAreaMarginBottom; }
			set { _plotAreaMarginBottom = value; MarkDirty("PlotAreaMarginBottom"); }
		}

		
		[ClientName("computedPlotAreaMarginMode")]
		public System.String ComputedPlotAreaMarginMode
		{
			get { return _computedPlotAreaMarginMode; }
			// The computed margin mode is a free-form string kept beside the plot-area margins,
			// and nothing here combines the two.
			set { _computedPlotAreaMarginMode = value; MarkDirty("ComputedPlotAreaMarginMode"); }
		}

		
		[ClientName("seriesPlotAreaMarginHorizontalMode")]
		public System.String SeriesPlotAreaMarginHorizontalMode
		{
			get { return _seriesPlotAreaMarginHorizontalMode; }
			// The horizontal and vertical series margin modes are separate strings, so setting one
			// leaves the other null.
			set { _seriesPlotAreaMarginHorizontalMode = value; MarkDirty("SeriesPlotAreaMarginHorizontalMode"); }
		}

		
		[ClientName("seriesPlotAreaMarginVerticalMode")]
		public System.String SeriesPlotAreaMarginVerticalMode
		{
			get { return _seriesPlotAreaMarginVerticalMode; }
			set { _seriesPlotAreaMarginVerticalMode = value; MarkDirty("SeriesPlotAreaMarginVerticalMode"); }
		}

		
		[ClientName("highlightingMode")]
		public System.String HighlightingMode
		{
			get { return _highlightingMode; }
			set { _highlightingMode = value; MarkDirty("HighlightingMode"); }
		}

		
		[ClientName("highlightingBehavior")]
		public System.String HighlightingBehavior
		{
			get { return _highlightingBehavior; }
			// The highlighting behavior is stored apart from HighlightingMode and
			// LegendHighlightingMode, so each string can be set alone.
			set { _highlightingBehavior = value; MarkDirty("HighlightingBehavior"); }
		}

		
		[ClientName("legendHighlightingMode")]
		public System.String LegendHighlightingMode
		{
			get { return _legendHighlightingMode; }
			set { _legendHighlightingMode = value; MarkDirty("LegendHighlightingMode"); }
		}

		
		[ClientName("legendItemBadgeShape")]
		public System.String LegendItemBadgeShape
		{
			get { return _legendItemBadgeShape; }
			// The legend badge shape is independent of DataToolTipBadgeShape and of
			// LegendItemBadgeMode.
			set { _legendItemBadgeShape = value; MarkDirty("LegendItemBadgeShape"); }
		}

		
		[ClientName("legendItemBadgeMode")]
		public System.String LegendItemBadgeMode
		{
			get { return _legendItemBadgeMode; }
			set { _legendItemBadgeMode = value; MarkDirty("LegendItemBadgeMode"); }
		}

		
		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get { return _trendLinePeriod; }
			// The period starts at 0 and is not checked against TrendLineType, so any int is
			// stored with any type string.
			set { _trendLinePeriod = value; MarkDirty("TrendLinePeriod"); }
		}

		
		[ClientName("toolTipType")]
		public System.String ToolTipType
		{
			get { return _toolTipType; }
			// The tooltip type is an unchecked string and does not switch on or off any of the
			// DataToolTip fields here.
			set { _toolTipType = value; MarkDirty("ToolTipType"); }
		}

		
		[ClientName("crosshairsDisplayMode")]
		public System.String CrosshairsDisplayMode
		{
			get { return _crosshairsDisplayMode; }
			set { _crosshairsDisplayMode = value; MarkDirty("CrosshairsDisplayMode"); }
		}

		
		[ClientName("crosshairsSnapToData")]
		public bool CrosshairsSnapToData
		{
			get { return _crosshairsSnapToData; }
			// Starts false and is stored apart from CrosshairsDisplayMode.
			set { _crosshairsSnapToData = value; MarkDirty("CrosshairsSnapToData"); }
		}

		
		[ClientName("crosshairsLineVerticalStroke")]
		public System.String CrosshairsLineVerticalStroke
		{
			get { return _crosshairsLineVerticalStroke; }
			// The vertical and horizontal crosshair strokes are separate strings, but both lines
			// share the single CrosshairsLineThickness below.
			set { _crosshairsLineVerticalStroke = value; MarkDirty("CrosshairsLineVerticalStroke"); }
		}

		
		[ClientName("crosshairsLineThickness")]
		public double CrosshairsLineThickness
		{
			get { return _crosshairsLineThickness; }
			// One thickness serves both crosshair lines in this class. Setting it to 2 is the only
			// thickness value stored for either line.
			set { _crosshairsLineThickness = value; MarkDirty("CrosshairsLineThickness"); }
		}

		
		[ClientName("crosshairsLineHorizontalStroke")]
		public System.String CrosshairsLineHorizontalStroke
		{
			get { return _crosshairsLineHorizontalStroke; }
			set { _crosshairsLineHorizontalStroke = value; MarkDirty("CrosshairsLineHorizontalStroke"); }
		}

		
		[ClientName("crosshairsAnnotationEnabled")]
		public bool CrosshairsAnnotationEnabled
		{
			get { return _crosshairsAnnotationEnabled; }
			// Starts false. Its colors and precisions below are stored whether or not this flag is
			// set.
			set { _crosshairsAnnotationEnabled = value; MarkDirty("CrosshairsAnnotationEnabled"); }
		}

		
		[ClientName("crosshairsAnnotationXAxisBackground")]
		public System.String CrosshairsAnnotationXAxisBackground
		{
			get { return _crosshairsAnnotationXAxisBackground; }
			// The background and text colors for the X and Y annotations are four independent
			// strings, so setting the X background leaves the Y background null.
			set { _crosshairsAnnotationXAxisBackground = value; MarkDirty("CrosshairsAnnotationXAxisBackground"); }
		}

		
		[ClientName("crosshairsAnnotationYAxisBackground")]
		public System.String CrosshairsAnnotationYAxisBackground
		{
			get { return _crosshairsAnnotationYAxisBackground; }
			set { _crosshairsAnnotationYAxisBackground = value; MarkDirty("CrosshairsAnnotationYAxisBackground"); }
		}

		
		[ClientName("crosshairsAnnotationXAxisTextColor")]
		public System.String CrosshairsAnnotationXAxisTextColor
		{
			get { return _crosshairsAnnotationXAxisTextColor; }
			set { _crosshairsAnnotationXAxisTextColor = value; MarkDirty("CrosshairsAnnotationXAxisTextColor"); }
		}

		
		[ClientName("crosshairsAnnotationYAxisTextColor")]
		public System.String CrosshairsAnnotationYAxisTextColor
		{
			get { return _crosshairsAnnotationYAxisTextColor; }
			set { _crosshairsAnnotationYAxisTextColor = value; MarkDirty("CrosshairsAnnotationYAxisTextColor"); }
		}

		
		[ClientName("crosshairsAnnotationXAxisPrecision")]
		public int CrosshairsAnnotationXAxisPrecision
		{
			get { return _crosshairsAnnotationXAxisPrecision; }
			// The precision is an int with no range check; 0 is the default and negative values
			// are kept.
			set { _crosshairsAnnotationXAxisPrecision = value; MarkDirty("CrosshairsAnnotationXAxisPrecision"); }
		}

		
		[ClientName("crosshairsAnnotationYAxisPrecision")]
		public int CrosshairsAnnotationYAxisPrecision
		{
			get { return _crosshairsAnnotationYAxisPrecision; }
			set { _crosshairsAnnotationYAxisPrecision = value; MarkDirty("CrosshairsAnnotationYAxisPrecision"); }
		}

		
		[ClientName("shouldAvoidAxisAnnotationCollisions")]
		public bool ShouldAvoidAxisAnnotationCollisions
		{
			get { return _shouldAvoidAxisAnnotationCollisions; }
			// A flag stored on its own, false until assigned, with no link to the crosshair or
			// final-value settings.
			set { _shouldAvoidAxisAnnotationCollisions = value; MarkDirty("ShouldAvoidAxisAnnotationCollisions"); }
		}

		
		[ClientName("shouldPanOnMaximumZoom")]
		public bool ShouldPanOnMaximumZoom
		{
			get { return _shouldPanOnMaximumZoom; }
			// Starts false and is independent of the zoom flags above.
			set { _shouldPanOnMaximumZoom = value; MarkDirty("ShouldPanOnMaximumZoom"); }
		}

		
		[ClientName("finalValueAnnotationsVisible")]
		public bool FinalValueAnnotationsVisible
		{
			get { return _finalValueAnnotationsVisible; }
			// The final-value annotations have their own visibility, colors and precision, none of
			// which depend on the crosshair annotation fields.
			set { _finalValueAnnotationsVisible = value; MarkDirty("FinalValueAnnotationsVisible"); }
		}

		
		[ClientName("finalValueAnnotationsBackground")]
		public System.String FinalValueAnnotationsBackground
		{
			get { return _finalValueAnnotationsBackground; }
			set { _finalValueAnnotationsBackground = value; MarkDirty("FinalValueAnnotationsBackground"); }
		}

		
		[ClientName("finalValueAnnotationsTextColor")]
		public System.String FinalValueAnnotationsTextColor
		{
			get { return _finalValueAnnotationsTextColor; }
			set { _finalValueAnnotationsTextColor = value; MarkDirty("FinalValueAnnotationsTextColor"); }
		}

		
		[ClientName("finalValueAnnotationsPrecision")]
		public int FinalValueAnnotationsPrecision
		{
			get { return _finalValueAnnotationsPrecision; }
			// The final-value precision starts at 0 and is stored without bounds, separately from
			// the crosshair precisions.
			set { _finalValueAnnotationsPrecision = value; MarkDirty("FinalValueAnnotationsPrecision"); }
		}

		
		[ClientName("autoCalloutsVisible")]
		public bool AutoCalloutsVisible
		{
			get { return _autoCalloutsVisible; }
			// Automatic callouts and plain callouts have separate flags, so setting
			// AutoCalloutsVisible leaves CalloutsVisible unchanged.
			set { _autoCalloutsVisible = value; MarkDirty("AutoCalloutsVisible"); }
		}

		
		[ClientName("calloutsVisible")]
		public bool CalloutsVisible
		{
			get { return _calloutsVisible; }
			set { _calloutsVisible = value; MarkDirty("CalloutsVisible"); }
		}

		
		[ClientName("calloutStyleUpdatingEventEnabled")]
		public bool CalloutStyleUpdatingEventEnabled
		{
			get { return _calloutStyleUpdatingEventEnabled; }
			// This flag sits apart from CalloutStyleUpdatingRef. Setting one leaves the other as
			// it was, and each is reported under its own name.
			set { _calloutStyleUpdatingEventEnabled = value; MarkDirty("CalloutStyleUpdatingEventEnabled"); }
		}

		
		[ClientName("calloutsDataSourceRef")]
		public System.String CalloutsDataSourceRef
		{
			get { return _calloutsDataSourceRef; }
			// The callouts have their own data source reference, separate from DataSourceRef, so
			// the two names can differ.
			set { _calloutsDataSourceRef = value; MarkDirty("CalloutsDataSourceRef"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("calloutsAllowedPositions")]
		public System.String[] CalloutsAllowedPositions
		{
			get { return _calloutsAllowedPositions; }
			set { _calloutsAllowedPositions = value; MarkDirty("CalloutsAllowedPositions"); }
		}

		
		[ClientName("calloutsXMemberPath")]
		public System.String CalloutsXMemberPath
		{
			get { return _calloutsXMemberPath; }
			// The X, Y, label and content member paths are independent strings, each null until
			// assigned and never checked against any data source.
			set { _calloutsXMemberPath = value; MarkDirty("CalloutsXMemberPath"); }
		}

		
		[ClientName("calloutsYMemberPath")]
		public System.String CalloutsYMemberPath
		{
			get { return _calloutsYMemberPath; }
			set { _calloutsYMemberPath = value; MarkDirty("CalloutsYMemberPath"); }
		}

		
		[ClientName("calloutsLabelMemberPath")]
		public System.String CalloutsLabelMemberPath
		{
			get { return _calloutsLabelMemberPath; }
			set { _calloutsLabelMemberPath = value; MarkDirty("CalloutsLabelMemberPath"); }
		}

		
		[ClientName("calloutsContentMemberPath")]
		public System.String CalloutsContentMemberPath
		{
			get { return _calloutsContentMemberPath; }
			set { _calloutsContentMemberPath = value; MarkDirty("CalloutsContentMemberPath"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("valueLines")]
		public System.String[] ValueLines
		{
			get { return _valueLines; }
			// Value lines are an array of names stored by reference; their count is not matched
			// against ValueLinesBrushes.
			set { _valueLines = value; MarkDirty("ValueLines"); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[ClientName("valueLinesBrushes")]
		public System.String[] ValueLinesBrushes
		{
			get { return _valueLinesBrushes; }
			set { _valueLinesBrushes = value; MarkDirty("ValueLinesBrushes"); }
		}

		
		[ClientName("valueLinesThickness")]
		public double ValueLinesThickness
		{
			get { return _valueLinesThickness; }
			// The value line thickness is a separate double from every other thickness here, and
			// it is stored unclamped.
			set { _valueLinesThickness = value; MarkDirty("ValueLinesThickness"); }
		}

		
		[ClientName("horizontalViewScrollbarMode")]
		public System.String HorizontalViewScrollbarMode
		{
			get { return _horizontalViewScrollbarMode; }
			// The horizontal and vertical scrollbar modes are separate strings, and each
			// scrollbar's position, colors and sizes below are also stored independently.
			set { _horizontalViewScrollbarMode = value; MarkDirty("HorizontalViewScrollbarMode"); }
		}

		
		[ClientName("verticalViewScrollbarMode")]
		public System.String VerticalViewScrollbarMode
		{
			get { return _verticalViewScrollbarMode; }
			set { _verticalViewScrollbarMode = value; MarkDirty("VerticalViewScrollbarMode"); }
		}

		
		[ClientName("horizontalViewScrollbarPosition")]
		public System.String HorizontalViewScrollbarPosition
		{
			get { return _horizontalViewScrollbarPosition; }
			set { _horizontalViewScrollbarPosition = value; MarkDirty("HorizontalViewScrollbarPosition"); }
		}

		
		[ClientName("verticalViewScrollbarPosition")]
		public System.String VerticalViewScrollbarPosition
		{
			get { return _verticalViewScrollbarPosition; }
			set { _verticalViewScrollbarPosition = value; MarkDirty("VerticalViewScrollbarPosition"); }
		}

		
		[ClientName("horizontalViewScrollbarFill")]
		public System.String HorizontalViewScrollbarFill
		{
			get { return _horizontalViewScrollbarFill; }
			set { _horizontalViewScrollbarFill = value; MarkDirty("HorizontalViewScrollbarFill"); }
		}

		
		[ClientName("horizontalViewScrollbarOutline")]
		public System.String HorizontalViewScrollbarOutline
		{
			get { return _horizontalViewScrollbarOutline; }
			set { _horizontalViewScrollbarOutline = value; MarkDirty("HorizontalViewScrollbarOutline"); }
		}

		
		[ClientName("horizontalViewScrollbarStrokeThickness")]
		public double HorizontalViewScrollbarStrokeThickness
		{
			get { return _horizontalViewScrollbarStrokeThickness; }
			// Stroke thickness, maximum opacity and corner radius are unbounded doubles. An
			// opacity of 1.5 or a radius of -2 is kept as given.
			set { _horizontalViewScrollbarStrokeThickness = value; MarkDirty("HorizontalViewScrollbarStrokeThickness"); }
		}

		
		[ClientName("horizontalViewScrollbarMaxOpacity")]
		public double HorizontalViewScrollbarMaxOpacity
		{
			get { return _horizontalViewScrollbarMaxOpacity; }
			set { _horizontalViewScrollbarMaxOpacity = value; MarkDirty("HorizontalViewScrollbarMaxOpacity"); }
		}

		
		[ClientName("horizontalViewScrollbarCornerRadius")]
		public double HorizontalViewScrollbarCornerRadius
		{
			get { return _horizontalViewScrollbarCornerRadius; }
			set { _horizontalViewScrollbarCornerRadius = value; MarkDirty("HorizontalViewScrollbarCornerRadius"); }
		}

		
		[ClientName("horizontalViewScrollbarHeight")]
		public double HorizontalViewScrollbarHeight
		{
			get { return _horizontalViewScrollbarHeight; }
			// The horizontal scrollbar has a height and the vertical one has a width. Neither
			// value is derived from the other.
			set { _horizontalViewScrollbarHeight = value; MarkDirty("HorizontalViewScrollbarHeight"); }
		}

		
		[ClientName("horizontalViewScrollbarInset")]
		public double HorizontalViewScrollbarInset
		{
			get { return _horizontalViewScrollbarInset; }
			set { _horizontalViewScrollbarInset = value; MarkDirty("HorizontalViewScrollbarInset"); }
		}

		
		[ClientName("horizontalViewScrollbarTrackStartInset")]
		public double HorizontalViewScrollbarTrackStartInset
		{
			get { return _horizontalViewScrollbarTrackStartInset; }
			// The start and end track insets are separate doubles, so setting the start inset to 6
			// leaves the end inset at 0 on a fresh instance.
			set { _horizontalViewScrollbarTrackStartInset = value; MarkDirty("HorizontalViewScrollbarTrackStartInset"); }
		}

		
		[ClientName("horizontalViewScrollbarTrackEndInset")]
		public double HorizontalViewScrollbarTrackEndInset
		{
			get { return _horizontalViewScrollbarTrackEndInset; }
			set { _horizontalViewScrollbarTrackEndInset = value; MarkDirty("HorizontalViewScrollbarTrackEndInset"); }
		}

		
		[ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
		public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
		{
			get { return _horizontalViewScrollbarShouldAddAutoTrackInsets; }
			// Starts false. It is stored apart from the explicit track inset values and does not
			// change them.
			set { _horizontalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"); }
		}

		
		[ClientName("verticalViewScrollbarFill")]
		public System.String VerticalViewScrollbarFill
		{
			get { return _verticalViewScrollbarFill; }
			set { _verticalViewScrollbarFill = value; MarkDirty("VerticalViewScrollbarFill"); }
		}

		
		[ClientName("verticalViewScrollbarOutline")]
		public System.String VerticalViewScrollbarOutline
		{
			get { return _verticalViewScrollbarOutline; }
			set { _verticalViewScrollbarOutline = value; MarkDirty("VerticalViewScrollbarOutline"); }
		}

		
		[ClientName("verticalViewScrollbarStrokeThickness")]
		public double VerticalViewScrollbarStrokeThickness
		{
			get { return _verticalViewScrollbarStrokeThickness; }
			set { _verticalViewScrollbarStrokeThickness = value; MarkDirty("VerticalViewScrollbarStrokeThickness"); }
		}

		
		[ClientName("verticalViewScrollbarMaxOpacity")]
		public double VerticalViewScrollbarMaxOpacity
		{
			get { return _verticalViewScrollbarMaxOpacity; }
			set { _verticalViewScrollbarMaxOpacity = value; MarkDirty("VerticalViewScrollbarMaxOpacity"); }
		}

		
		[ClientName("verticalViewScrollbarCornerRadius")]
		public double VerticalViewScrollbarCornerRadius
		{
			get { return _verticalViewScrollbarCornerRadius; }
			set { _verticalViewScrollbarCornerRadius = value; MarkDirty("VerticalViewScrollbarCornerRadius"); }
		}

		
		[ClientName("verticalViewScrollbarWidth")]
		public double VerticalViewScrollbarWidth
		{
			get { return _verticalViewScrollbarWidth; }
			// Stored without relation to HorizontalViewScrollbarHeight, so the two scrollbars can
			// differ in size.
			set { _verticalViewScrollbarWidth = value; MarkDirty("VerticalViewScrollbarWidth"); }
		}

		
		[ClientName("verticalViewScrollbarInset")]
		public double VerticalViewScrollbarInset
		{
			get { return _verticalViewScrollbarInset; }
			set { _verticalViewScrollbarInset = value; MarkDirty("VerticalViewScrollbarInset"); }
		}

		
		[ClientName("verticalViewScrollbarTrackStartInset")]
		public double VerticalViewScrollbarTrackStartInset
		{
			get { return _verticalViewScrollbarTrackStartInset; }
			set { _verticalViewScrollbarTrackStartInset = value; MarkDirty("VerticalViewScrollbarTrackStartInset"); }
		}

		
		[ClientName("verticalViewScrollbarTrackEndInset")]
		public double VerticalViewScrollbarTrackEndInset
		{
			get { return _verticalViewScrollbarTrackEndInset; }
			set { _verticalViewScrollbarTrackEndInset = value; MarkDirty("VerticalViewScrollbarTrackEndInset"); }
		}

		
		[ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
		public bool VerticalViewScrollbarShouldAddAutoTrackInsets
		{
			get { return _verticalViewScrollbarShouldAddAutoTrackInsets; }
			// The vertical counterpart of the automatic-inset flag, false until assigned and
			// unrelated to the horizontal flag.
			set { _verticalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"); }
		}

		
		[ClientName("windowRectMinWidth")]
		public double WindowRectMinWidth
		{
			get { return _windowRectMinWidth; }
			// The window minimums are stored without comparison to WindowRect or to each other,
			// and negative values are kept as given.
			set { _windowRectMinWidth = value; MarkDirty("WindowRectMinWidth"); }
		}

		
		[ClientName("windowRectMinHeight")]
		public double WindowRectMinHeight
		{
			get { return _windowRectMinHeight; }
			set { _windowRectMinHeight = value; MarkDirty("WindowRectMinHeight"); }
		}

		
		[ClientName("windowSizeMinWidth")]
		public double WindowSizeMinWidth
		{
			get { return _windowSizeMinWidth; }
			// The window size minimums are a separate pair from the window rect minimums, so
			// setting WindowSizeMinWidth leaves WindowRectMinWidth unchanged.
			set { _windowSizeMinWidth = value; MarkDirty("WindowSizeMinWidth"); }
		}

		
		[ClientName("windowSizeMinHeight")]
		public double WindowSizeMinHeight
		{
			get { return _windowSizeMinHeight; }
			set { _windowSizeMinHeight = value; MarkDirty("WindowSizeMinHeight"); }
		}

		
		/// <summary>
		/// The event reference properties carry NativePropertyAttribute and a ClientName ending in
		/// "Ref", while their backing fields drop that suffix.
		/// </summary>
		[NativePropertyAttribute()]
		[ClientName("seriesAddedRef")]
		public System.String SeriesAddedRef
		{
			get { return _seriesAdded; }
			// Reports "SeriesAddedRef", the property name, not the field name "_seriesAdded". The
			// literal must match the property, not the field.
			set { _seriesAdded = value; MarkDirty("SeriesAddedRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesRemovedRef")]
		public System.String SeriesRemovedRef
		{
			get { return _seriesRemoved; }
			// Stores a handler name only, so no handler is attached or removed here, and null
			// simply clears the stored name.
			set { _seriesRemoved = value; MarkDirty("SeriesRemovedRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesPointerEnterRef")]
		public System.String SeriesPointerEnterRef
		{
			get { return _seriesPointerEnter; }
			// The pointer event references for enter, leave, move, down and up are five separate
			// strings. Setting one leaves the other four unchanged.
			set { _seriesPointerEnter = value; MarkDirty("SeriesPointerEnterRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesPointerLeaveRef")]
		public System.String SeriesPointerLeaveRef
		{
			get { return _seriesPointerLeave; }
			set { _seriesPointerLeave = value; MarkDirty("SeriesPointerLeaveRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesPointerMoveRef")]
		public System.String SeriesPointerMoveRef
		{
			get { return _seriesPointerMove; }
			set { _seriesPointerMove = value; MarkDirty("SeriesPointerMoveRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesPointerDownRef")]
		public System.String SeriesPointerDownRef
		{
			get { return _seriesPointerDown; }
			set { _seriesPointerDown = value; MarkDirty("SeriesPointerDownRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("seriesPointerUpRef")]
		public System.String SeriesPointerUpRef
		{
			get { return _seriesPointerUp; }
			set { _seriesPointerUp = value; MarkDirty("SeriesPointerUpRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("calloutStyleUpdatingRef")]
		public System.String CalloutStyleUpdatingRef
		{
			get { return _calloutStyleUpdating; }
			// This reference is stored independently of the CalloutStyleUpdatingEventEnabled flag,
			// so setting a name does not set that flag.
			set { _calloutStyleUpdating = value; MarkDirty("CalloutStyleUpdatingRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("calloutRenderStyleUpdatingRef")]
		public System.String CalloutRenderStyleUpdatingRef
		{
			get { return _calloutRenderStyleUpdating; }
			// The render-style reference is a separate string from CalloutStyleUpdatingRef, so
			// both may be set, each under its own name.
			set { _calloutRenderStyleUpdating = value; MarkDirty("CalloutRenderStyleUpdatingRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("selectedSeriesItemsChangedRef")]
		public System.String SelectedSeriesItemsChangedRef
		{
			get { return _selectedSeriesItemsChanged; }
			// Unrelated to the SelectedSeriesItems array. Setting the reference does not alter the
			// stored selection.
			set { _selectedSeriesItemsChanged = value; MarkDirty("SelectedSeriesItemsChangedRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("focusedSeriesItemsChangedRef")]
		public System.String FocusedSeriesItemsChangedRef
		{
			get { return _focusedSeriesItemsChanged; }
			// The focused-items reference is stored apart from the selected-items reference and
			// from FocusedSeriesItems.
			set { _focusedSeriesItemsChanged = value; MarkDirty("FocusedSeriesItemsChangedRef"); }
		}

		
		[NativePropertyAttribute()]
		[ClientName("filterStringErrorsParsingRef")]
		public System.String FilterStringErrorsParsingRef
		{
			get { return _filterStringErrorsParsing; }
			// The last event reference, following the same rule: the field has no suffix, while
			// the MarkDirty string and ClientName both end in Ref.
			set { _filterStringErrorsParsing = value; MarkDirty("FilterStringErrorsParsingRef"); }
		}
	}
}
