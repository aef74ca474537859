using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts
{
[WpfWidget("XamDomainChart")]
[WidgetElement]
[XamWidget("DomainChartView")]
[XamWrapperWidget("XamDomainChart")]
[XamWrapper]
[WidgetDependencyProperty]
[WFWidget("UltraDomainChart", IsLicensed = true)]
[Widget]
[TSImportModule("igniteui-core/type", "TypeRegistrar")]
[TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
[JsonAPIMainWidget]
internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, Infragistics.Controls.Toolbar.IToolbarTarget {

    #region Cached references

    internal XamDomainChart ExternalObject;

    internal abstract XamDomainChart CreateExternalObject();

    #endregion Cached references

    #region Members

	protected const string DataChartPropertyName = "DataChart";
	private XamDataChart _DataChart;

    #endregion Members

    #region Object Graph

		private bool _isDetached;
        private bool _isDestroyed;
        private int _seriesID = 0; // this is an sequential id for series,.. NOTE: NEVER!! reset this value
		private bool IsRepopulatingSeries = false;
		private IAnnotationLayerProxy _annotationLayerProxy;

		protected List<Color> _defaultPaletteColors;

    #endregion Object Graph

        #region Abstract
        protected abstract List<Infragistics.Controls.Charts.DataAdapters.DataSeriesType> SupportedDataSeries { get; }
        protected abstract List<Infragistics.Controls.Charts.DataAdapters.IDataSeriesAdapterRule> SupportedDataRules { get; }
        protected abstract void ForAllAxes(Action<Axis> action, bool subCharts);
        protected abstract Infragistics.Controls.Charts.DataAdapters.DataSeriesType GetSeriesType(Infragistics.Controls.Charts.DataAdapters.DataSeries ds);
        protected abstract Series CreateSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds, Infragistics.Controls.Charts.DataAdapters.DataSeriesType resolvedSeries);
        protected abstract void RepopulateSeriesBasedOn(Infragistics.Controls.Charts.DataAdapters.DataSeries ds);
        protected abstract void RepopulateAxisBasedOn(Infragistics.Controls.Charts.DataAdapters.DataSeries ds);
        protected abstract void ResetAxes();
        protected abstract void CreateAxes();
        protected abstract void ApplyMarkers(Series series, int index);
        #endregion Abstract

        #region ChartData Methods

        [Weak]
        private IDataLegend _attachedLegend;
        private bool _isLegendAttached;

        #endregion

        #region Toolbar

        private IDomainChartToolbarProvider _domainChartToolbarProvider;

        #endregion

        #region DataToolTip Methods

        private DataToolTipLayerGroupingMode _dataToolTipGroupingMode;
        /// <summary>
        /// The name of the DataToolTipGroupingMode property.
        /// </summary>
        private const string DataToolTipGroupingModePropertyName = "DataToolTipGroupingMode";
        internal const string DataToolTipPositionOffsetXPropertyName = "DataToolTipPositionOffsetX";
        internal const string DataToolTipPositionOffsetYPropertyName = "DataToolTipPositionOffsetY";
        internal const string DataToolTipDefaultPositionOffsetXPropertyName = "DataToolTipDefaultPositionOffsetX";
        internal const string DataToolTipDefaultPositionOffsetYPropertyName = "DataToolTipDefaultPositionOffsetY";
        private DataTooltipGroupedPositionX _dataToolTipGroupedPositionX;
        internal const string DataToolTipGroupedPositionModeXPropertyName = "DataToolTipGroupedPositionModeX";
        private DataTooltipGroupedPositionY _dataToolTipGroupedPositionY;
        internal const string DataToolTipGroupedPositionModeYPropertyName = "DataToolTipGroupedPositionModeY";
        internal const string DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName = "DataToolTipShouldUpdateWhenSeriesDataChanges";
        private string[] _dataToolTipIncludedSeries;
        internal const string DataToolTipIncludedSeriesPropertyName = "DataToolTipIncludedSeries";
        private string[] _dataToolTipExcludedSeries;
        internal const string DataToolTipExcludedSeriesPropertyName = "DataToolTipExcludedSeries";
        private string[] _dataToolTipIncludedColumns;
        internal const string DataToolTipIncludedColumnsPropertyName = "DataToolTipIncludedColumns";
        private string[] _dataToolTipExcludedColumns;
        internal const string DataToolTipExcludedColumnsPropertyName = "DataToolTipExcludedColumns";
        private DataAbbreviationMode _dataToolTipValueFormatAbbreviation;
        internal const string DataToolTipValueFormatAbbreviationPropertyName = "DataToolTipValueFormatAbbreviation";
        internal const string DataToolTipValueFormatMaxFractionsPropertyName = "DataToolTipValueFormatMaxFractions";
        internal const string DataToolTipValueFormatMinFractionsPropertyName = "DataToolTipValueFormatMinFractions";
        private DataLegendValueMode _dataToolTipValueFormatMode;
        internal const string DataToolTipValueFormatModePropertyName = "DataToolTipValueFormatMode";
        internal const string DataToolTipValueFormatCulturePropertyName = "DataToolTipValueFormatCulture";
        internal const string DataToolTipValueFormatUseGroupingPropertyName = "DataToolTipValueFormatUseGrouping";
        private string _dataToolTipValueFormatString;
        internal const string DataToolTipValueFormatStringPropertyName = "DataToolTipValueFormatString";
        private object[] _dataToolTipValueFormatSpecifiers;
        internal const string DataToolTipValueFormatSpecifiersPropertyName = "DataToolTipValueFormatSpecifiers";
        internal const string DataToolTipValueRowMarginPropertyName = "DataToolTipValueRowMargin";
        internal const string DataToolTipValueRowVisiblePropertyName = "DataToolTipValueRowVisible";
        internal const string DataToolTipValueTextWhenMissingDataPropertyName = "DataToolTipValueTextWhenMissingData";
        private bool _dataToolTipValueTextUseSeriesColors;
        internal const string DataToolTipValueTextUseSeriesColorsPropertyName = "DataToolTipValueTextUseSeriesColors";
        internal const string DataToolTipValueTextMarginPropertyName = "DataToolTipValueTextMargin";
        private System.Windows.Media.Brush _dataToolTipValueTextColor;
        internal const string DataToolTipValueTextColorPropertyName = "DataToolTipValueTextColor";
        private Infragistics.FontInfo _dataToolTipValueTextStyle;
        internal const string DataToolTipValueTextStylePropertyName = "DataToolTipValueTextStyle";
        private string _dataToolTipHeaderFormatString;
        internal const string DataToolTipHeaderFormatStringPropertyName = "DataToolTipHeaderFormatString";
        private object[] _dataToolTipHeaderFormatSpecifiers;
        internal const string DataToolTipHeaderFormatSpecifiersPropertyName = "DataToolTipHeaderFormatSpecifiers";
        internal const string DataToolTipHeaderFormatCulturePropertyName = "DataToolTipHeaderFormatCulture";
        private DataLegendHeaderDateMode _dataToolTipHeaderFormatDate;
        internal const string DataToolTipHeaderFormatDatePropertyName = "DataToolTipHeaderFormatDate";
        private DataLegendHeaderTimeMode _dataToolTipHeaderFormatTime;
        internal const string DataToolTipHeaderFormatTimePropertyName = "DataToolTipHeaderFormatTime";
        private string _dataToolTipHeaderText;
        internal const string DataToolTipHeaderTextPropertyName = "DataToolTipHeaderText";
        private System.Windows.Media.Brush _dataToolTipHeaderTextColor;
        internal const string DataToolTipHeaderTextColorPropertyName = "DataToolTipHeaderTextColor";
        internal const string DataToolTipHeaderTextMarginPropertyName = "DataToolTipHeaderTextMargin";
        internal const string DataToolTipHeaderRowMarginPropertyName = "DataToolTipHeaderRowMargin";
        internal const string DataToolTipHeaderRowVisiblePropertyName = "DataToolTipHeaderRowVisible";
        private Infragistics.FontInfo _dataToolTipHeaderTextStyle;
        internal const string DataToolTipHeaderTextStylePropertyName = "DataToolTipHeaderTextStyle";
        private System.Windows.Media.Brush _dataToolTipGroupTextColor;
        internal const string DataToolTipGroupTextColorPropertyName = "DataToolTipGroupTextColor";
        internal const string DataToolTipGroupTextMarginPropertyName = "DataToolTipGroupTextMargin";
        internal const string DataToolTipGroupRowMarginPropertyName = "DataToolTipGroupRowMargin";
        private bool _dataToolTipGroupRowVisible;
        internal const string DataToolTipGroupRowVisiblePropertyName = "DataToolTipGroupRowVisible";
        private Infragistics.FontInfo _dataToolTipGroupTextStyle;
        internal const string DataToolTipGroupTextStylePropertyName = "DataToolTipGroupTextStyle";
        private System.Windows.Media.Brush _dataToolTipSummaryTitleTextColor;
        internal const string DataToolTipSummaryTitleTextColorPropertyName = "DataToolTipSummaryTitleTextColor";
        private Infragistics.FontInfo _dataToolTipSummaryTitleTextStyle;
        internal const string DataToolTipSummaryTitleTextStylePropertyName = "DataToolTipSummaryTitleTextStyle";
        private DataLegendSummaryType _dataToolTipSummaryType;
        internal const string DataToolTipSummaryTypePropertyName = "DataToolTipSummaryType";
        private string _dataToolTipSummaryTitleText;
        internal const string DataToolTipSummaryTitleTextPropertyName = "DataToolTipSummaryTitleText";
        internal const string DataToolTipSummaryTitleTextMarginPropertyName = "DataToolTipSummaryTitleTextMargin";
        internal const string DataToolTipSummaryRowMarginPropertyName = "DataToolTipSummaryRowMargin";
        private System.Windows.Media.Brush _dataToolTipSummaryValueTextColor;
        internal const string DataToolTipSummaryValueTextColorPropertyName = "DataToolTipSummaryValueTextColor";
        private Infragistics.FontInfo _dataToolTipSummaryValueTextStyle;
        internal const string DataToolTipSummaryValueTextStylePropertyName = "DataToolTipSummaryValueTextStyle";
        private string _dataToolTipSummaryLabelText;
        internal const string DataToolTipSummaryLabelTextPropertyName = "DataToolTipSummaryLabelText";
        private System.Windows.Media.Brush _dataToolTipSummaryLabelTextColor;
        internal const string DataToolTipSummaryLabelTextColorPropertyName = "DataToolTipSummaryLabelTextColor";
        private Infragistics.FontInfo _dataToolTipSummaryLabelTextStyle;
        internal const string DataToolTipSummaryLabelTextStylePropertyName = "DataToolTipSummaryLabelTextStyle";
        private string _dataToolTipSummaryUnitsText;
        internal const string DataToolTipSummaryUnitsTextPropertyName = "DataToolTipSummaryUnitsText";
        private System.Windows.Media.Brush _dataToolTipSummaryUnitsTextColor;
        internal const string DataToolTipSummaryUnitsTextColorPropertyName = "DataToolTipSummaryUnitsTextColor";
        private Infragistics.FontInfo _dataToolTipSummaryUnitsTextStyle;
        internal const string DataToolTipSummaryUnitsTextStylePropertyName = "DataToolTipSummaryUnitsTextStyle";
        internal const string DataToolTipBadgeMarginPropertyName = "DataToolTipBadgeMargin";
        private LegendItemBadgeShape _dataToolTipBadgeShape;
        internal const string DataToolTipBadgeShapePropertyName = "DataToolTipBadgeShape";
        private DataLegendUnitsMode _dataToolTipUnitsDisplayMode;
        internal const string DataToolTipUnitsDisplayModePropertyName = "DataToolTipUnitsDisplayMode";
        private string _dataToolTipUnitsText;
        internal const string DataToolTipUnitsTextPropertyName = "DataToolTipUnitsText";
        private System.Windows.Media.Brush _dataToolTipUnitsTextColor;
        internal const string DataToolTipUnitsTextColorPropertyName = "DataToolTipUnitsTextColor";
        internal const string DataToolTipUnitsTextMarginPropertyName = "DataToolTipUnitsTextMargin";
        private Infragistics.FontInfo _dataToolTipUnitsTextStyle;
        internal const string DataToolTipUnitsTextStylePropertyName = "DataToolTipUnitsTextStyle";
        internal const string DataToolTipTitleTextMarginPropertyName = "DataToolTipTitleTextMargin";
        private System.Windows.Media.Brush _dataToolTipTitleTextColor;
        internal const string DataToolTipTitleTextColorPropertyName = "DataToolTipTitleTextColor";
        private Infragistics.FontInfo _dataToolTipTitleTextStyle;
        internal const string DataToolTipTitleTextStylePropertyName = "DataToolTipTitleTextStyle";
        private DataLegendLabelMode _dataToolTipLabelDisplayMode;
        internal const string DataToolTipLabelDisplayModePropertyName = "DataToolTipLabelDisplayMode";
        private System.Windows.Media.Brush _dataToolTipLabelTextColor;
        internal const string DataToolTipLabelTextColorPropertyName = "DataToolTipLabelTextColor";
        internal const string DataToolTipLabelTextMarginPropertyName = "DataToolTipLabelTextMargin";
        private Infragistics.FontInfo _dataToolTipLabelTextStyle;
        internal const string DataToolTipLabelTextStylePropertyName = "DataToolTipLabelTextStyle";

        #endregion // DataToolTip Methods

        #region SortGroupFiler Methods

        private bool _areAxesInitialized;
        private ChartSortDescriptionCollection _sortDescriptions;
        private ChartSortDescriptionCollection _groupSortDescriptions;
        private ChartSortDescriptionCollection _groupDescriptions;
        private Infragistics.Controls.DataSource.FilterExpressionCollection _filterExpressions;
        private Infragistics.Controls.DataSource.FilterExpressionCollection _highlightFilterExpressions;
        private ChartSummaryDescriptionCollection _summaryDescriptions;
        private Infragistics.Controls.DataSource.SortGroupParser _sortGroupParser;
        private Infragistics.Controls.DataSource.SummaryParser _summaryParser;

        private ChartSortDescriptionCollection _initialSortDescriptions;
        private ChartSortDescriptionCollection _initialGroupSortDescriptions;
        private ChartSortDescriptionCollection _initialGroupDescriptions;
        private Infragistics.Controls.DataSource.FilterExpressionCollection _initialHighlightFilterExpressions;
        private Infragistics.Controls.DataSource.FilterExpressionCollection _initialFilterExpressions;
        private ChartSummaryDescriptionCollection _initialSummaryDescriptions;
        #endregion

        #region ChartSelection

        private SeriesSelectionMode _selectionMode;
        /// <summary>
        /// The name of the SelectionMode property.
        /// </summary>
        private const string SelectionModePropertyName = "SelectionMode";

        private SeriesSelectionMode _focusMode;
        /// <summary>
        /// The name of the FocusMode property.
        /// </summary>
        private const string FocusModePropertyName = "FocusMode";

		private System.Windows.Media.Brush _SelectionBrush;
        /// <summary>
        /// The name of the SelectionBrush property.
        /// </summary>
        private const string SelectionBrushPropertyName = "SelectionBrush";

        private System.Windows.Media.Brush _FocusBrush;
        /// <summary>
        /// The name of the FocusBrush property.
        /// </summary>
        private const string FocusBrushPropertyName = "FocusBrush";

		private SeriesSelectionBehavior _selectionBrush;
        /// <summary>
        /// The name of the SelectionBehavior property.
        /// </summary>
        private const string SelectionBehaviorPropertyName = "SelectionBehavior";

        #endregion ChartSelection

#region SortGroupFilter Properties Backing

private string _initialSorts;
internal const string InitialSortsPropertyName = "InitialSorts";

private string _groupSorts;
internal const string GroupSortsPropertyName = "GroupSorts";

private string _initialGroups;
internal const string InitialGroupsPropertyName = "InitialGroups";

private string _initialFilter;
internal const string InitialFilterPropertyName = "InitialFilter";

private string _initialHighlightFilter;
internal const string InitialHighlightFilterPropertyName = "InitialHighlightFilter";

private string _initialSummaries;
internal const string InitialSummariesPropertyName = "InitialSummaries";

#endregion SortGroupFilter Properties Backing

        #region Backing fields

	/// <summary>
	/// Identifies the ItemsSource dependency property
	/// </summary>
	protected const string ItemsSourcePropertyName = "ItemsSource";
	/// <summary>
	/// The "object to be visualized".
	/// </summary>
	/// <remarks>
    /// <para class="body">
    /// For most instances, the <b>ItemsSource</b> for a chart is an <see cref="System.Collections.IList"/>,
    /// and this list is backed by an <see cref="System.Collections.ObjectModel.ObservableCollection{T}"/>.
    /// </para>
	/// </remarks>
	private object _ItemsSource;
	private object _ActualItemsSource;
	/// <summary>
	/// Identifies the ActualItemsSource property.
	/// </summary>
	protected const string ActualItemsSourcePropertyName = "ActualItemsSource";
	private string[] _includedProperties;
	/// <summary>
	/// Identifies the IncludedProperties dependency property.
	/// </summary>
	protected const string IncludedPropertiesPropertyName = "IncludedProperties";
	private string[] _excludedProperties;
	/// <summary>
	/// Identifies the ExcludedProperties dependency property.
	/// </summary>
	protected const string ExcludedPropertiesPropertyName = "ExcludedProperties";
	/// <summary>
	/// Identifies the Brushes dependency property.
	/// </summary>
	protected const string BrushesPropertyName = "Brushes";
	private Infragistics.BrushCollection _Brushes;
	/// <summary>
	/// Identifies the Outlines dependency property.
	/// </summary>
	protected const string OutlinesPropertyName = "Outlines";
	private Infragistics.BrushCollection _Outlines;
	/// <summary>
	/// Identifies the ActualBrushes dependency property.
	/// </summary>
	protected const string ActualBrushesPropertyName = "ActualBrushes";
	private Infragistics.BrushCollection _ActualBrushes;
	/// <summary>
	/// Identifies the ActualOutlines dependency property.
	/// </summary>
	protected const string ActualOutlinesPropertyName = "ActualOutlines";
	private Infragistics.BrushCollection _ActualOutlines;
	/// <summary>
	/// Identifies the Legend dependency property
	/// </summary>
	protected const string LegendPropertyName = "Legend";
	private LegendBase _Legend;
	/// <summary>
	/// Identifies the IsHorizontalZoomEnabled dependency property.
	/// </summary>
	protected const string IsHorizontalZoomEnabledPropertyName = "IsHorizontalZoomEnabled";
	/// <summary>
	/// Identifies the IsVerticalZoomEnabled dependency property.
	/// </summary>
	protected const string IsVerticalZoomEnabledPropertyName = "IsVerticalZoomEnabled";
	/// <summary>
	/// Identifies the ShouldDisplayMockData dependency property.
	/// </summary>
	protected const string ShouldDisplayMockDataPropertyName = "ShouldDisplayMockData";
	private bool _ShouldDisplayMockData;
	/// <summary>
	/// Identifies the ShouldUseSkeletonStyleForMockData dependency property.
	/// </summary>
	protected const string ShouldUseSkeletonStyleForMockDataPropertyName = "ShouldUseSkeletonStyleForMockData";
	private bool _ShouldUseSkeletonStyleForMockData;
	/// <summary>
	/// Identifies the HighlightedValuesDisplayMode dependency property.
	/// </summary>
	protected const string HighlightedValuesDisplayModePropertyName = "HighlightedValuesDisplayMode";
	/// <summary>
	/// Identifies the IsSeriesHighlightingEnabled dependency property.
	/// </summary>
	protected const string IsSeriesHighlightingEnabledPropertyName = "IsSeriesHighlightingEnabled";
	private bool _IsSeriesHighlightingEnabled;
	/// <summary>
	/// Identifies the WindowRect dependency property.
	/// </summary>
	protected const string WindowRectPropertyName = "WindowRect";
	/// <summary>
	/// Identifies the Title dependency property.
	/// </summary>
	protected const string TitlePropertyName = "Title";
	private string _Title;
	/// <summary>
	/// Identifies the Subtitle dependency property.
	/// </summary>
	protected const string SubtitlePropertyName = "Subtitle";
	private string _Subtitle;
	/// <summary>
	/// Identifies the TitleAlignment dependency property
	/// </summary>
	protected const string TitleAlignmentPropertyName = "TitleAlignment";
	/// <summary>
	/// Identifies the SubtitleAlignment dependency property
	/// </summary>
	protected const string SubtitleAlignmentPropertyName = "SubtitleAlignment";
	/// <summary>
	/// Identifies the UnknownValuePlotting dependency property.
	/// </summary>
	protected const string UnknownValuePlottingPropertyName = "UnknownValuePlotting";
	private UnknownValuePlotting _UnknownValuePlotting;
	/// <summary>
	/// Identifies the Resolution dependency property.
	/// </summary>
	protected const string ResolutionPropertyName = "Resolution";
	/// <summary>
	/// Identifies the Thickness dependency property.
	/// </summary>
	protected const string ThicknessPropertyName = "Thickness";
	/// <summary>
	/// Identifies the OutlineMode dependency property.
	/// </summary>
	protected const string OutlineModePropertyName = "OutlineMode";
	private SeriesOutlineMode _OutlineMode;
	/// <summary>
	/// Identifies the MarkerOutlineMode dependency property.
	/// </summary>
	protected const string MarkerOutlineModePropertyName = "MarkerOutlineMode";
	private MarkerOutlineMode _MarkerOutlineMode;
	/// <summary>
	/// Identifies the MarkerFillMode dependency property.
	/// </summary>
	protected const string MarkerFillModePropertyName = "MarkerFillMode";
	private MarkerFillMode _MarkerFillMode;
	/// <summary>
	/// Identifies the MarkerFillOpacity dependency property.
	/// </summary>
	protected const string MarkerFillOpacityPropertyName = "MarkerFillOpacity";
	/// <summary>
	/// Identifies the MarkerThickness dependency property.
	/// </summary>
	protected const string MarkerThicknessPropertyName = "MarkerThickness";
	/// <summary>
	/// Identifies the MarkerTypes dependency property.
	/// </summary>
	protected const string MarkerTypesPropertyName = "MarkerTypes";
	private MarkerTypeCollection _MarkerTypes;
	/// <summary>
	/// Identifies the Marker Automatic Behavior dependency property.
	/// </summary>
	protected const string MarkerAutomaticBehaviorPropertyName = "MarkerAutomaticBehavior";
	/// <summary>
	/// Identifies the MarkerBrushes dependency property.
	/// </summary>
	protected const string MarkerBrushesPropertyName = "MarkerBrushes";
	private Infragistics.BrushCollection _MarkerBrushes;
	/// <summary>
	/// Identifies the MarkerOutlines dependency property.
	/// </summary>
	protected const string MarkerOutlinesPropertyName = "MarkerOutlines";
	private Infragistics.BrushCollection _MarkerOutlines;
	/// <summary>
	/// Identifies the MarkerMaxCount dependency property.
	/// </summary>
	protected const string MarkerMaxCountPropertyName = "MarkerMaxCount";
	/// <summary>
	/// Identifies the AreaFillOpacity dependency property.
	/// </summary>
	protected const string AreaFillOpacityPropertyName = "AreaFillOpacity";
	/// <summary>
	/// Identifies the AnimateSeriesWhenAxisRangeChanges dependency property.
	/// </summary>
	protected const string AnimateSeriesWhenAxisRangeChangesPropertyName = "AnimateSeriesWhenAxisRangeChanges";
	private bool _AnimateSeriesWhenAxisRangeChanges;
	/// <summary>
	/// Identifies the TrendLineBrushes dependency property.
	/// </summary>
	protected const string TrendLineBrushesPropertyName = "TrendLineBrushes";
	private Infragistics.BrushCollection _TrendLineBrushes;
	/// <summary>
	/// Identifies the TrendLineType dependency property.
	/// </summary>
	protected const string TrendLineTypePropertyName = "TrendLineType";
	private TrendLineType _TrendLineType;
	/// <summary>
	/// Identifies the TrendLineThickness dependency property.
	/// </summary>
	protected const string TrendLineThicknessPropertyName = "TrendLineThickness";
	/// <summary>
	/// Identifies the AlignsGridLinesToPixels dependency property.
	/// </summary>
	protected const string AlignsGridLinesToPixelsPropertyName = "AlignsGridLinesToPixels";
	private bool _AlignsGridLinesToPixels;
	/// <summary>
	/// Identifies the PlotAreaMargin dependency property.
	/// </summary>
	internal const string PlotAreaMarginPropertyName = "PlotAreaMargin";
	/// <summary>
	/// Identifies the ComputedPlotAreaMarginMode dependency property.
	/// </summary>
	protected const string ComputedPlotAreaMarginModePropertyName = "ComputedPlotAreaMarginMode";
	private ComputedPlotAreaMarginMode _ComputedPlotAreaMarginMode;
	/// <summary>
	/// Identifies the SeriesPlotAreaMarginHorizontalMode dependency property.
	/// </summary>
	protected const string SeriesPlotAreaMarginHorizontalModePropertyName = "SeriesPlotAreaMarginHorizontalMode";
	private SeriesPlotAreaMarginHorizontalMode _SeriesPlotAreaMarginHorizontalMode;
	/// <summary>
	/// Identifies the SeriesPlotAreaMarginVerticalMode dependency property.
	/// </summary>
	protected const string SeriesPlotAreaMarginVerticalModePropertyName = "SeriesPlotAreaMarginVerticalMode";
	private SeriesPlotAreaMarginVerticalMode _SeriesPlotAreaMarginVerticalMode;
	/// <summary>
	/// Identifies the HighlightingMode dependency property.
	/// </summary>
	protected const string HighlightingModePropertyName = "HighlightingMode";
	private SeriesHighlightingMode _HighlightingMode;
	/// <summary>
	/// Identifies the HighlightingBehavior dependency property.
	/// </summary>
	protected const string HighlightingBehaviorPropertyName = "HighlightingBehavior";
	private SeriesHighlightingBehavior _HighlightingBehavior;
	/// <summary>
	/// Identifies the LegendHighlightingMode dependency property.
	/// </summary>
	protected const string LegendHighlightingModePropertyName = "LegendHighlightingMode";
	private LegendHighlightingMode _LegendHighlightingMode;
	/// <summary>
	/// Identifies the LegendItemBadgeShape dependency property.
	/// </summary>
	protected const string LegendItemBadgeShapePropertyName = "LegendItemBadgeShape";
	private LegendItemBadgeShape _LegendItemBadgeShape;
	/// <summary>
	/// Identifies the LegendItemBadgeMode dependency property.
	/// </summary>
	protected const string LegendItemBadgeModePropertyName = "LegendItemBadgeMode";
	private LegendItemBadgeMode _LegendItemBadgeMode;
	private const string TrendLinePeriodPropertyName = "TrendLinePeriod";
	/// <summary>
	/// Identifies the ToolTipType dependency property.
	/// </summary>
	protected const string ToolTipTypePropertyName = "ToolTipType";
	/// <summary>
	/// Identifies the CrosshairsDisplayMode dependency property.
	/// </summary>
	internal const string CrosshairsDisplayModePropertyName = "CrosshairsDisplayMode";
	private CrosshairsDisplayMode _CrosshairsDisplayMode;
	/// <summary>
	/// Identifies the CrosshairsSnapToData dependency property.
	/// </summary>
	protected const string CrosshairsSnapToDataPropertyName = "CrosshairsSnapToData";
	private bool _CrosshairsSnapToData;
	/// <summary>
	/// Identifies the CrosshairsLineVerticalStroke dependency property.
	/// </summary>
	internal const string CrosshairsLineVerticalStrokePropertyName = "CrosshairsLineVerticalStroke";
	private System.Windows.Media.Brush _CrosshairsLineVerticalStroke;
	/// <summary>
	/// Identifies the CrosshairsLineThickness dependency property.
	/// </summary>
	internal const string CrosshairsLineThicknessPropertyName = "CrosshairsLineThickness";
	/// <summary>
	/// Identifies the CrosshairsLineHorizontalStroke dependency property.
	/// </summary>
	internal const string CrosshairsLineHorizontalStrokePropertyName = "CrosshairsLineHorizontalStroke";
	private System.Windows.Media.Brush _CrosshairsLineHorizontalStroke;
	/// <summary>
	/// Identifies the CrosshairsAnnotationEnabled dependency property.
	/// </summary>
	protected const string CrosshairsAnnotationEnabledPropertyName = "CrosshairsAnnotationEnabled";
	/// <summary>
	/// Identifies the CrosshairsAnnotationXAxisBackground dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationXAxisBackgroundPropertyName = "CrosshairsAnnotationXAxisBackground";
	private System.Windows.Media.Brush _CrosshairsAnnotationXAxisBackground;
	/// <summary>
	/// Identifies the CrosshairsAnnotationYAxisBackground dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationYAxisBackgroundPropertyName = "CrosshairsAnnotationYAxisBackground";
	private System.Windows.Media.Brush _CrosshairsAnnotationYAxisBackground;
	/// <summary>
	/// Identifies the CrosshairsAnnotationXAxisTextColor dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationXAxisTextColorPropertyName = "CrosshairsAnnotationXAxisTextColor";
	private System.Windows.Media.Brush _CrosshairsAnnotationXAxisTextColor;
	/// <summary>
	/// Identifies the CrosshairsAnnotationYAxisTextColor dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationYAxisTextColorPropertyName = "CrosshairsAnnotationYAxisTextColor";
	private System.Windows.Media.Brush _CrosshairsAnnotationYAxisTextColor;
	/// <summary>
	/// Identifies the CrosshairsAnnotationXAxisPrecision dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationXAxisPrecisionPropertyName = "CrosshairsAnnotationXAxisPrecision";
	/// <summary>
	/// Identifies the CrosshairsAnnotationYAxisPrecision dependency property.
	/// </summary>
	internal const string CrosshairsAnnotationYAxisPrecisionPropertyName = "CrosshairsAnnotationYAxisPrecision";
	/// <summary>
	/// Identifies the ShouldAvoidAxisAnnotationCollisions dependency property
	/// </summary>
	protected const string ShouldAvoidAxisAnnotationCollisionsPropertyName = "ShouldAvoidAxisAnnotationCollisions";
	private bool _ShouldAvoidAxisAnnotationCollisions;
	/// <summary>
	/// Identifies the ShouldPanOnMaximumZoom dependency property
	/// </summary>
	protected const string ShouldPanOnMaximumZoomPropertyName = "ShouldPanOnMaximumZoom";
	/// <summary>
	/// Identifies the FinalValueAnnotationsVisible dependency property.
	/// </summary>
	internal const string FinalValueAnnotationsVisiblePropertyName = "FinalValueAnnotationsVisible";
	private bool _FinalValueAnnotationsVisible;
	/// <summary>
	/// Identifies the FinalValueAnnotationsBackground dependency property.
	/// </summary>
	internal const string FinalValueAnnotationsBackgroundPropertyName = "FinalValueAnnotationsBackground";
	private System.Windows.Media.Brush _FinalValueAnnotationsBackground;
	/// <summary>
	/// Identifies the FinalValueAnnotationsTextColor dependency property.
	/// </summary>
	internal const string FinalValueAnnotationsTextColorPropertyName = "FinalValueAnnotationsTextColor";
	private System.Windows.Media.Brush _FinalValueAnnotationsTextColor;
	/// <summary>
	/// Identifies the FinalValueAnnotationsPrecision dependency property.
	/// </summary>
	internal const string FinalValueAnnotationsPrecisionPropertyName = "FinalValueAnnotationsPrecision";
	/// <summary>
	/// Identifies the AutoCalloutsVisible dependency property.
	/// </summary>
	internal const string AutoCalloutsVisiblePropertyName = "AutoCalloutsVisible";
	private bool _autoCalloutsVisible;
	/// <summary>
	/// Identifies the CalloutsVisible dependency property.
	/// </summary>
	internal const string CalloutsVisiblePropertyName = "CalloutsVisible";
	private bool _CalloutsVisible;
	/// <summary>
	/// Identifies the CalloutStyleUpdatingEventEnabled dependency property.
	/// </summary>
	protected const string CalloutStyleUpdatingEventEnabledPropertyName = "CalloutStyleUpdatingEventEnabled";
	private bool _CalloutStyleUpdatingEventEnabled;
	/// <summary>
	/// Identifies the CalloutsItemsSource dependency property.
	/// </summary>
	protected const string CalloutsItemsSourcePropertyName = "CalloutsItemsSource";
	private System.Collections.IEnumerable _CalloutsItemsSource;
	/// <summary>
	/// Identifies the CalloutsAllowedPositions dependency property.
	/// </summary>
	protected const string CalloutsAllowedPositionsPropertyName = "CalloutsAllowedPositions";
	private CalloutPlacementPositionsCollection _CalloutsAllowedPositions;
	/// <summary>
	/// Identifies the CalloutsXMemberPath dependency property.
	/// </summary>
	protected const string CalloutsXMemberPathPropertyName = "CalloutsXMemberPath";
	private string _CalloutsXMemberPath;
	/// <summary>
	/// Identifies the CalloutsYMemberPath dependency property.
	/// </summary>
	protected const string CalloutsYMemberPathPropertyName = "CalloutsYMemberPath";
	private string _CalloutsYMemberPath;
	/// <summary>
	/// Identifies the CalloutsLabelMemberPath dependency property.
	/// </summary>
	protected const string CalloutsLabelMemberPathPropertyName = "CalloutsLabelMemberPath";
	/// <summary>
	/// Identifies the CalloutsContentMemberPath dependency property.
	/// </summary>
	protected const string CalloutsContentMemberPathPropertyName = "CalloutsContentMemberPath";
	/// <summary>
	/// Identifies the ValueLines dependency property.
	/// </summary>
	internal const string ValueLinesPropertyName = "ValueLines";
	private ValueModeCollection _ValueLines;
	/// <summary>
	/// Identifies the ValueLinesBrushes dependency property.
	/// </summary>
	internal const string ValueLinesBrushesPropertyName = "ValueLinesBrushes";
	private Infragistics.BrushCollection _ValueLinesBrushes;
	/// <summary>
	/// Identifies the ValueLinesThickness dependency property.
	/// </summary>
	internal const string ValueLinesThicknessPropertyName = "ValueLinesThickness";
	private SeriesViewerScrollbarMode _HorizontalViewScrollbarMode;
	internal const string HorizontalViewScrollbarModePropertyName = "HorizontalViewScrollbarMode";
	private SeriesViewerScrollbarMode _VerticalViewScrollbarMode;
	internal const string VerticalViewScrollbarModePropertyName = "VerticalViewScrollbarMode";
	private SeriesViewerHorizontalScrollbarPosition _HorizontalViewScrollbarPosition;
	internal const string HorizontalViewScrollbarPositionPropertyName = "HorizontalViewScrollbarPosition";
	private SeriesViewerVerticalScrollbarPosition _VerticalViewScrollbarPosition;
	internal const string VerticalViewScrollbarPositionPropertyName = "VerticalViewScrollbarPosition";
	private System.Windows.Media.Brush _HorizontalViewScrollbarFill;
	internal const string HorizontalViewScrollbarFillPropertyName = "HorizontalViewScrollbarFill";
	private System.Windows.Media.Brush _HorizontalViewScrollbarOutline;
	internal const string HorizontalViewScrollbarOutlinePropertyName = "HorizontalViewScrollbarOutline";
	internal const string HorizontalViewScrollbarStrokeThicknessPropertyName = "HorizontalViewScrollbarStrokeThickness";
	internal const string HorizontalViewScrollbarMaxOpacityPropertyName = "HorizontalViewScrollbarMaxOpacity";
	internal const string HorizontalViewScrollbarCornerRadiusPropertyName = "HorizontalViewScrollbarCornerRadius";
	internal const string HorizontalViewScrollbarHeightPropertyName = "HorizontalViewScrollbarHeight";
	internal const string HorizontalViewScrollbarInsetPropertyName = "HorizontalViewScrollbarInset";
	internal const string HorizontalViewScrollbarTrackStartInsetPropertyName = "HorizontalViewScrollbarTrackStartInset";
	internal const string HorizontalViewScrollbarTrackEndInsetPropertyName = "HorizontalViewScrollbarTrackEndInset";
	internal const string HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "HorizontalViewScrollbarShouldAddAutoTrackInsets";
	private System.Windows.Media.Brush _VerticalViewScrollbarFill;
	internal const string VerticalViewScrollbarFillPropertyName = "VerticalViewScrollbarFill";
	private System.Windows.Media.Brush _VerticalViewScrollbarOutline;
	internal const string VerticalViewScrollbarOutlinePropertyName = "VerticalViewScrollbarOutline";
	internal const string VerticalViewScrollbarStrokeThicknessPropertyName = "VerticalViewScrollbarStrokeThickness";
	internal const string VerticalViewScrollbarMaxOpacityPropertyName = "VerticalViewScrollbarMaxOpacity";
	internal const string VerticalViewScrollbarCornerRadiusPropertyName = "VerticalViewScrollbarCornerRadius";
	internal const string VerticalViewScrollbarWidthPropertyName = "VerticalViewScrollbarWidth";
	internal const string VerticalViewScrollbarInsetPropertyName = "VerticalViewScrollbarInset";
	internal const string VerticalViewScrollbarTrackStartInsetPropertyName = "VerticalViewScrollbarTrackStartInset";
	internal const string VerticalViewScrollbarTrackEndInsetPropertyName = "VerticalViewScrollbarTrackEndInset";
	internal const string VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "VerticalViewScrollbarShouldAddAutoTrackInsets";
	/// <summary>
	/// Identifies the WindowRectMinWidth dependency property.
	/// </summary>
	internal const string WindowRectMinWidthPropertyName = "WindowRectMinWidth";
	/// <summary>
	/// Identifies the WindowRectMinHeight dependency property.
	/// </summary>
	internal const string WindowRectMinHeightPropertyName = "WindowRectMinHeight";
	/// <summary>
	/// Identifies the WindowSizeMinWidth dependency property.
	/// </summary>
	internal const string WindowSizeMinWidthPropertyName = "WindowSizeMinWidth";
	/// <summary>
	/// Identifies the WindowSizeMinHeight dependency property.
	/// </summary>
	internal const string WindowSizeMinHeightPropertyName = "WindowSizeMinHeight";
	/// <summary>
	/// Identifies the TitleForeground dependency property.
	/// </summary>
	protected const string TitleForegroundPropertyName = "TitleForeground";
	private System.Windows.Media.Brush _TitleForeground;
	/// <summary>
	/// Identifies the ToolTipStyle dependency property.
	/// </summary>
	protected const string ToolTipStylePropertyName = "ToolTipStyle";
	private System.Windows.Style _ToolTipStyle;
	/// <summary>
	/// Identifies the TransitionInDuration dependency property.
	/// </summary>
	protected const string TransitionInDurationPropertyName = "TransitionInDuration";
	/// <summary>
	/// Identifies the TransitionInEasingFunction dependency property.
	/// </summary>
	protected const string TransitionInEasingFunctionPropertyName = "TransitionInEasingFunction";
	private System.Windows.Media.Animation.EasingFunctionBase _TransitionInEasingFunction;
	/// <summary>
	/// Identifies the TransitionOutDuration dependency property.
	/// </summary>
	protected const string TransitionOutDurationPropertyName = "TransitionOutDuration";
	/// <summary>
	/// Identifies the TransitionOutEasingFunction dependency property.
	/// </summary>
	protected const string TransitionOutEasingFunctionPropertyName = "TransitionOutEasingFunction";
	private System.Windows.Media.Animation.EasingFunctionBase _TransitionOutEasingFunction;
	/// <summary>
	/// Identifies the TransitionEasingFunction dependency property.
	/// </summary>
	protected const string TransitionEasingFunctionPropertyName = "TransitionEasingFunction";
	private System.Windows.Media.Animation.EasingFunctionBase _TransitionEasingFunction;
	/// <summary>
	/// Identifies the TransitionDuration dependency property.
	/// </summary>
	protected const string TransitionDurationPropertyName = "TransitionDuration";
	private System.TimeSpan _TransitionDuration;
	/// <summary>
	/// Identifies the TitleFontFamily dependency property.
	/// </summary>
	protected const string TitleFontFamilyPropertyName = "TitleFontFamily";
	private System.Windows.Media.FontFamily _TitleFontFamily;
	/// <summary>
	/// Identifies the TitleFontSize dependency property.
	/// </summary>
	protected const string TitleFontSizePropertyName = "TitleFontSize";
	private double _TitleFontSize;
	/// <summary>
	/// Identifies the TitleFontStretch dependency property.
	/// </summary>
	protected const string TitleFontStretchPropertyName = "TitleFontStretch";
	private System.Windows.FontStretch _TitleFontStretch;
	/// <summary>
	/// Identifies the TitleFontStyle dependency property.
	/// </summary>
	protected const string TitleFontStylePropertyName = "TitleFontStyle";
	private System.Windows.FontStyle _TitleFontStyle;
	/// <summary>
	/// Identifies the TitleFontWeight dependency property.
	/// </summary>
	protected const string TitleFontWeightPropertyName = "TitleFontWeight";
	private System.Windows.FontWeight _TitleFontWeight;
	/// <summary>
	/// Identifies the TitleMargin dependency property.
	/// </summary>
	protected const string TitleMarginPropertyName = "TitleMargin";
	private System.Windows.Thickness _TitleMargin = new Thickness(3d);
	/// <summary>
	/// Identifies the SubtitleFontFamily dependency property.
	/// </summary>
	protected const string SubtitleFontFamilyPropertyName = "SubtitleFontFamily";
	private System.Windows.Media.FontFamily _SubtitleFontFamily;
	/// <summary>
	/// Identifies the SubtitleFontSize dependency property.
	/// </summary>
	protected const string SubtitleFontSizePropertyName = "SubtitleFontSize";
	private double _SubtitleFontSize;
	/// <summary>
	/// Identifies the SubtitleFontStretch dependency property.
	/// </summary>
	protected const string SubtitleFontStretchPropertyName = "SubtitleFontStretch";
	private System.Windows.FontStretch _SubtitleFontStretch;
	/// <summary>
	/// Identifies the SubtitleFontStyle dependency property.
	/// </summary>
	protected const string SubtitleFontStylePropertyName = "SubtitleFontStyle";
	private System.Windows.FontStyle _SubtitleFontStyle;
	/// <summary>
	/// Identifies the SubtitleFontWeight dependency property.
	/// </summary>
	protected const string SubtitleFontWeightPropertyName = "SubtitleFontWeight";
	private System.Windows.FontWeight _SubtitleFontWeight;
	/// <summary>
	/// Identifies the SubtitleMargin dependency property.
	/// </summary>
	protected const string SubtitleMarginPropertyName = "SubtitleMargin";
	private System.Windows.Thickness _SubtitleMargin = new Thickness(3d);
	/// <summary>
	/// Identifies the SubtitleForeground dependency property.
	/// </summary>
	protected const string SubtitleForegroundPropertyName = "SubtitleForeground";
	private System.Windows.Media.Brush _SubtitleForeground;
	/// <summary>
	/// Identifies the ToolTips dependency property.
	/// </summary>
	private System.Collections.IList _ToolTips;
	protected const string ToolTipsPropertyName = "ToolTips";

        #endregion Backing fields

        public abstract DomainType DomainType
        {
            get;
        }

  }
}
