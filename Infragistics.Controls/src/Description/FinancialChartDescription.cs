/*
 * Holds the settings of a financial chart as plain values that can be set one at a time and
 * applied to a chart later. It extends XYChartDescription. Every property follows one pattern: a
 * private backing field, a getter that returns it, and a setter that stores the new value and then
 * calls MarkDirty with the property's own name. That name is the same key
 * FinancialChartDescriptionMetadata uses to describe the property's type. Enumerated options such
 * as chart type or axis mode are held as strings and lists as arrays, and no setter checks or
 * copies its input. Type returns the name under which the metadata class registers a constructor
 * for this class.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
using c=Infragistics.Controls;
using cc=Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class FinancialChartDescription : XYChartDescription
	{
		/// <summary>
		/// Null until set. The ClientName attribute on each property carries a camel-case spelling
		/// of the name, while the setter passes the Pascal-case property name to MarkDirty.
		/// </summary>
		private string _tooltipTemplateRef;
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get
			{
				return this._tooltipTemplateRef;
			}
			set
			{
				this._tooltipTemplateRef = value;
				// The field is assigned first, so it already holds the new value when MarkDirty
				// runs. MarkDirty is called on every set, even when the new value equals the old
				// one.
				this.MarkDirty("TooltipTemplateRef");
			}
		}

		/// <summary>
		/// Width, Height and Background have no ClientName attribute, unlike the other properties.
		/// Their metadata entries are added by RegisterOtherMetadata rather than by the main list
		/// in FillMetadata.
		/// </summary>
		private string _width;
		public string Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		private string _height;
		public string Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		/// <summary>
		/// Kept as a string here, although its metadata entry types it as Brush.
		/// </summary>
		private string _background;
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}

		/// <summary>
		/// This is the same string FinancialChartDescriptionMetadata.Register uses for both the
		/// constructor and the metadata. Changing one side alone leaves them out of step.
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinancialChart";
			}
		}

		/// <summary>
		/// Sets nothing, so every field keeps its language default: null for strings and arrays, 0
		/// for numbers, false for flags, and default(DateTime), which is DateTime.MinValue, for the
		/// two date fields.
		/// </summary>
		public FinancialChartDescription()
		{
		}
		/// <summary>
		/// Number setters store whatever they receive, so a negative, NaN or infinite value passes
		/// through unchanged.
		/// </summary>
		private double _leftMargin;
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
				this.MarkDirty("LeftMargin");
			}
		}

		/// <summary>
		/// Horizontal and vertical zoom are separate flags (see IsVerticalZoomEnabled), and both
		/// start false.
		/// </summary>
		private bool _isHorizontalZoomEnabled;
		[ClientName("isHorizontalZoomEnabled")]
		public bool IsHorizontalZoomEnabled
		{
			get
			{
				return this._isHorizontalZoomEnabled;
			}
			set
			{
				this._isHorizontalZoomEnabled = value;
				this.MarkDirty("IsHorizontalZoomEnabled");
			}
		}

		/// <summary>
		/// Stored apart from IsToolbarVisible; a height set while the toolbar flag is false is
		/// still kept.
		/// </summary>
		private double _toolbarHeight;
		[ClientName("toolbarHeight")]
		public double ToolbarHeight
		{
			get
			{
				return this._toolbarHeight;
			}
			set
			{
				this._toolbarHeight = value;
				this.MarkDirty("ToolbarHeight");
			}
		}

		/// <summary>
		/// The flag and YAxisLogarithmBase are independent fields. The base keeps its value, 0 by
		/// default, whether or not the flag is set.
		/// </summary>
		private bool _yAxisIsLogarithmic;
		[ClientName("yAxisIsLogarithmic")]
		public bool YAxisIsLogarithmic
		{
			get
			{
				return this._yAxisIsLogarithmic;
			}
			set
			{
				this._yAxisIsLogarithmic = value;
				this.MarkDirty("YAxisIsLogarithmic");
			}
		}

		/// <summary>
		/// An int with no range check, so 0, 1 or a negative base is stored as given.
		/// </summary>
		private int _yAxisLogarithmBase;
		[ClientName("yAxisLogarithmBase")]
		public int YAxisLogarithmBase
		{
			get
			{
				return this._yAxisLogarithmBase;
			}
			set
			{
				this._yAxisLogarithmBase = value;
				this.MarkDirty("YAxisLogarithmBase");
			}
		}

		private double _yAxisInterval;
		[ClientName("yAxisInterval")]
		public double YAxisInterval
		{
			get
			{
				return this._yAxisInterval;
			}
			set
			{
				this._yAxisInterval = value;
				this.MarkDirty("YAxisInterval");
			}
		}

		/// <summary>
		/// Minimum and maximum are stored separately and nothing compares them. Setting 100 as
		/// minimum and then 50 as maximum keeps both values as given.
		/// </summary>
		private double _yAxisMinimumValue;
		[ClientName("yAxisMinimumValue")]
		public double YAxisMinimumValue
		{
			get
			{
				return this._yAxisMinimumValue;
			}
			set
			{
				this._yAxisMinimumValue = value;
				this.MarkDirty("YAxisMinimumValue");
			}
		}

		private double _yAxisMaximumValue;
		[ClientName("yAxisMaximumValue")]
		public double YAxisMaximumValue
		{
			get
			{
				return this._yAxisMaximumValue;
			}
			set
			{
				this._yAxisMaximumValue = value;
				this.MarkDirty("YAxisMaximumValue");
			}
		}

		private double _yAxisMinorInterval;
		[ClientName("yAxisMinorInterval")]
		public double YAxisMinorInterval
		{
			get
			{
				return this._yAxisMinorInterval;
			}
			set
			{
				this._yAxisMinorInterval = value;
				this.MarkDirty("YAxisMinorInterval");
			}
		}

		/// <summary>
		/// Held as a string. The metadata lists four names for it (None, Column, Line, Area), but
		/// the setter accepts any string, including null.
		/// </summary>
		private string _volumeType;
		[ClientName("volumeType")]
		public string VolumeType
		{
			get
			{
				return this._volumeType;
			}
			set
			{
				this._volumeType = value;
				this.MarkDirty("VolumeType");
			}
		}

		/// <summary>
		/// The metadata names Ordinal and Time for this string. The DateTime bounds
		/// XAxisMinimumValue and XAxisMaximumValue are stored whichever mode is set.
		/// </summary>
		private string _xAxisMode;
		[ClientName("xAxisMode")]
		public string XAxisMode
		{
			get
			{
				return this._xAxisMode;
			}
			set
			{
				this._xAxisMode = value;
				this.MarkDirty("XAxisMode");
			}
		}

		/// <summary>
		/// This and the next four X-axis zoom values are independent doubles. None of them is
		/// derived from another, and all start at 0.
		/// </summary>
		private double _xAxisZoomMaximumCategoryRange;
		[ClientName("xAxisZoomMaximumCategoryRange")]
		public double XAxisZoomMaximumCategoryRange
		{
			get
			{
				return this._xAxisZoomMaximumCategoryRange;
			}
			set
			{
				this._xAxisZoomMaximumCategoryRange = value;
				this.MarkDirty("XAxisZoomMaximumCategoryRange");
			}
		}

		private double _xAxisZoomToCategoryStart;
		[ClientName("xAxisZoomToCategoryStart")]
		public double XAxisZoomToCategoryStart
		{
			get
			{
				return this._xAxisZoomToCategoryStart;
			}
			set
			{
				this._xAxisZoomToCategoryStart = value;
				this.MarkDirty("XAxisZoomToCategoryStart");
			}
		}

		private double _xAxisZoomMaximumItemSpan;
		[ClientName("xAxisZoomMaximumItemSpan")]
		public double XAxisZoomMaximumItemSpan
		{
			get
			{
				return this._xAxisZoomMaximumItemSpan;
			}
			set
			{
				this._xAxisZoomMaximumItemSpan = value;
				this.MarkDirty("XAxisZoomMaximumItemSpan");
			}
		}

		private double _xAxisZoomToCategoryRange;
		[ClientName("xAxisZoomToCategoryRange")]
		public double XAxisZoomToCategoryRange
		{
			get
			{
				return this._xAxisZoomToCategoryRange;
			}
			set
			{
				this._xAxisZoomToCategoryRange = value;
				this.MarkDirty("XAxisZoomToCategoryRange");
			}
		}

		private double _xAxisZoomToItemSpan;
		[ClientName("xAxisZoomToItemSpan")]
		public double XAxisZoomToItemSpan
		{
			get
			{
				return this._xAxisZoomToItemSpan;
			}
			set
			{
				this._xAxisZoomToItemSpan = value;
				this.MarkDirty("XAxisZoomToItemSpan");
			}
		}

		/// <summary>
		/// The metadata lists Numeric and PercentChange as the names for this string.
		/// </summary>
		private string _yAxisMode;
		[ClientName("yAxisMode")]
		public string YAxisMode
		{
			get
			{
				return this._yAxisMode;
			}
			set
			{
				this._yAxisMode = value;
				this.MarkDirty("YAxisMode");
			}
		}

		private bool _isToolbarVisible;
		[ClientName("isToolbarVisible")]
		public bool IsToolbarVisible
		{
			get
			{
				return this._isToolbarVisible;
			}
			set
			{
				this._isToolbarVisible = value;
				this.MarkDirty("IsToolbarVisible");
			}
		}

		/// <summary>
		/// The metadata gives five names for this string, starting with Auto. Unlike
		/// ZoomSliderType, it has no None.
		/// </summary>
		private string _chartType;
		[ClientName("chartType")]
		public string ChartType
		{
			get
			{
				return this._chartType;
			}
			set
			{
				this._chartType = value;
				this.MarkDirty("ChartType");
			}
		}

		/// <summary>
		/// Stored as a string, although the metadata links it to HorizontalAlignment with four
		/// names.
		/// </summary>
		private string _yAxisLabelHorizontalAlignment;
		[ClientName("yAxisLabelHorizontalAlignment")]
		public string YAxisLabelHorizontalAlignment
		{
			get
			{
				return this._yAxisLabelHorizontalAlignment;
			}
			set
			{
				this._yAxisLabelHorizontalAlignment = value;
				this.MarkDirty("YAxisLabelHorizontalAlignment");
			}
		}

		private bool _isWindowSyncedToVisibleRange;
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
				this.MarkDirty("IsWindowSyncedToVisibleRange");
			}
		}

		/// <summary>
		/// The setter keeps a reference to the caller's array and does not copy it. Changing an
		/// element of that same array later bypasses the setter, so MarkDirty is not called for
		/// that change; assigning a new array is what records it.
		/// </summary>
		private string[] _indicatorTypes;
		[ClientName("indicatorTypes")]
		public string[] IndicatorTypes
		{
			get
			{
				return this._indicatorTypes;
			}
			set
			{
				this._indicatorTypes = value;
				this.MarkDirty("IndicatorTypes");
			}
		}

		private string[] _overlayTypes;
		[ClientName("overlayTypes")]
		public string[] OverlayTypes
		{
			get
			{
				return this._overlayTypes;
			}
			set
			{
				this._overlayTypes = value;
				this.MarkDirty("OverlayTypes");
			}
		}

		private bool _yAxisAbbreviateLargeNumbers;
		[ClientName("yAxisAbbreviateLargeNumbers")]
		public bool YAxisAbbreviateLargeNumbers
		{
			get
			{
				return this._yAxisAbbreviateLargeNumbers;
			}
			set
			{
				this._yAxisAbbreviateLargeNumbers = value;
				this.MarkDirty("YAxisAbbreviateLargeNumbers");
			}
		}

		private double _resolution;
		[ClientName("resolution")]
		public double Resolution
		{
			get
			{
				return this._resolution;
			}
			set
			{
				this._resolution = value;
				this.MarkDirty("Resolution");
			}
		}

		/// <summary>
		/// The X and Y versions of this flag are separate fields, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
		[ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
		{
			get
			{
				return this._xAxisEnhancedIntervalPreferMoreCategoryLabels;
			}
			set
			{
				this._xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
				this.MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
			}
		}

		private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
		[ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
		{
			get
			{
				return this._yAxisEnhancedIntervalPreferMoreCategoryLabels;
			}
			set
			{
				this._yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
				this.MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
			}
		}

		/// <summary>
		/// The metadata lists seven names for this string, including None and Auto.
		/// </summary>
		private string _zoomSliderType;
		[ClientName("zoomSliderType")]
		public string ZoomSliderType
		{
			get
			{
				return this._zoomSliderType;
			}
			set
			{
				this._zoomSliderType = value;
				this.MarkDirty("ZoomSliderType");
			}
		}

		/// <summary>
		/// Each brush list is a string array, which the metadata types as BrushCollection:string.
		/// Like the other arrays, it is held by reference.
		/// </summary>
		private string[] _negativeBrushes;
		[ClientName("negativeBrushes")]
		public string[] NegativeBrushes
		{
			get
			{
				return this._negativeBrushes;
			}
			set
			{
				this._negativeBrushes = value;
				this.MarkDirty("NegativeBrushes");
			}
		}

		private string[] _negativeOutlines;
		[ClientName("negativeOutlines")]
		public string[] NegativeOutlines
		{
			get
			{
				return this._negativeOutlines;
			}
			set
			{
				this._negativeOutlines = value;
				this.MarkDirty("NegativeOutlines");
			}
		}

		private string[] _overlayBrushes;
		[ClientName("overlayBrushes")]
		public string[] OverlayBrushes
		{
			get
			{
				return this._overlayBrushes;
			}
			set
			{
				this._overlayBrushes = value;
				this.MarkDirty("OverlayBrushes");
			}
		}

		private string[] _overlayOutlines;
		[ClientName("overlayOutlines")]
		public string[] OverlayOutlines
		{
			get
			{
				return this._overlayOutlines;
			}
			set
			{
				this._overlayOutlines = value;
				this.MarkDirty("OverlayOutlines");
			}
		}

		private string[] _volumeOutlines;
		[ClientName("volumeOutlines")]
		public string[] VolumeOutlines
		{
			get
			{
				return this._volumeOutlines;
			}
			set
			{
				this._volumeOutlines = value;
				this.MarkDirty("VolumeOutlines");
			}
		}

		private string[] _volumeBrushes;
		[ClientName("volumeBrushes")]
		public string[] VolumeBrushes
		{
			get
			{
				return this._volumeBrushes;
			}
			set
			{
				this._volumeBrushes = value;
				this.MarkDirty("VolumeBrushes");
			}
		}

		private string[] _indicatorNegativeBrushes;
		[ClientName("indicatorNegativeBrushes")]
		public string[] IndicatorNegativeBrushes
		{
			get
			{
				return this._indicatorNegativeBrushes;
			}
			set
			{
				this._indicatorNegativeBrushes = value;
				this.MarkDirty("IndicatorNegativeBrushes");
			}
		}

		private string[] _indicatorBrushes;
		[ClientName("indicatorBrushes")]
		public string[] IndicatorBrushes
		{
			get
			{
				return this._indicatorBrushes;
			}
			set
			{
				this._indicatorBrushes = value;
				this.MarkDirty("IndicatorBrushes");
			}
		}

		/// <summary>
		/// The volume, overlay and indicator thicknesses are three separate doubles, each starting
		/// at 0.
		/// </summary>
		private double _volumeThickness;
		[ClientName("volumeThickness")]
		public double VolumeThickness
		{
			get
			{
				return this._volumeThickness;
			}
			set
			{
				this._volumeThickness = value;
				this.MarkDirty("VolumeThickness");
			}
		}

		private double _overlayThickness;
		[ClientName("overlayThickness")]
		public double OverlayThickness
		{
			get
			{
				return this._overlayThickness;
			}
			set
			{
				this._overlayThickness = value;
				this.MarkDirty("OverlayThickness");
			}
		}

		/// <summary>
		/// Separate from IndicatorMultiplier; setting one does not change the other.
		/// </summary>
		private double _overlayMultiplier;
		[ClientName("overlayMultiplier")]
		public double OverlayMultiplier
		{
			get
			{
				return this._overlayMultiplier;
			}
			set
			{
				this._overlayMultiplier = value;
				this.MarkDirty("OverlayMultiplier");
			}
		}

		private double _indicatorThickness;
		[ClientName("indicatorThickness")]
		public double IndicatorThickness
		{
			get
			{
				return this._indicatorThickness;
			}
			set
			{
				this._indicatorThickness = value;
				this.MarkDirty("IndicatorThickness");
			}
		}

		/// <summary>
		/// The metadata lists Line, Area and Column as the names an element may take.
		/// </summary>
		private string[] _indicatorDisplayTypes;
		[ClientName("indicatorDisplayTypes")]
		public string[] IndicatorDisplayTypes
		{
			get
			{
				return this._indicatorDisplayTypes;
			}
			set
			{
				this._indicatorDisplayTypes = value;
				this.MarkDirty("IndicatorDisplayTypes");
			}
		}

		/// <summary>
		/// The period properties are ints stored without range checks, so 0 or negative periods are
		/// kept as given.
		/// </summary>
		private int _indicatorPeriod;
		[ClientName("indicatorPeriod")]
		public int IndicatorPeriod
		{
			get
			{
				return this._indicatorPeriod;
			}
			set
			{
				this._indicatorPeriod = value;
				this.MarkDirty("IndicatorPeriod");
			}
		}

		private double _indicatorMultiplier;
		[ClientName("indicatorMultiplier")]
		public double IndicatorMultiplier
		{
			get
			{
				return this._indicatorMultiplier;
			}
			set
			{
				this._indicatorMultiplier = value;
				this.MarkDirty("IndicatorMultiplier");
			}
		}

		private int _indicatorSmoothingPeriod;
		[ClientName("indicatorSmoothingPeriod")]
		public int IndicatorSmoothingPeriod
		{
			get
			{
				return this._indicatorSmoothingPeriod;
			}
			set
			{
				this._indicatorSmoothingPeriod = value;
				this.MarkDirty("IndicatorSmoothingPeriod");
			}
		}

		/// <summary>
		/// Nothing here requires IndicatorShortPeriod to be less than IndicatorLongPeriod; each is
		/// stored on its own.
		/// </summary>
		private int _indicatorShortPeriod;
		[ClientName("indicatorShortPeriod")]
		public int IndicatorShortPeriod
		{
			get
			{
				return this._indicatorShortPeriod;
			}
			set
			{
				this._indicatorShortPeriod = value;
				this.MarkDirty("IndicatorShortPeriod");
			}
		}

		private int _indicatorLongPeriod;
		[ClientName("indicatorLongPeriod")]
		public int IndicatorLongPeriod
		{
			get
			{
				return this._indicatorLongPeriod;
			}
			set
			{
				this._indicatorLongPeriod = value;
				this.MarkDirty("IndicatorLongPeriod");
			}
		}

		private int _indicatorSignalPeriod;
		[ClientName("indicatorSignalPeriod")]
		public int IndicatorSignalPeriod
		{
			get
			{
				return this._indicatorSignalPeriod;
			}
			set
			{
				this._indicatorSignalPeriod = value;
				this.MarkDirty("IndicatorSignalPeriod");
			}
		}

		/// <summary>
		/// The metadata lists six names an element may take, from OneMonth to All.
		/// </summary>
		private string[] _rangeSelectorOptions;
		[ClientName("rangeSelectorOptions")]
		public string[] RangeSelectorOptions
		{
			get
			{
				return this._rangeSelectorOptions;
			}
			set
			{
				this._rangeSelectorOptions = value;
				this.MarkDirty("RangeSelectorOptions");
			}
		}

		private string[] _customIndicatorNames;
		[ClientName("customIndicatorNames")]
		public string[] CustomIndicatorNames
		{
			get
			{
				return this._customIndicatorNames;
			}
			set
			{
				this._customIndicatorNames = value;
				this.MarkDirty("CustomIndicatorNames");
			}
		}

		private bool _isVerticalZoomEnabled;
		[ClientName("isVerticalZoomEnabled")]
		public bool IsVerticalZoomEnabled
		{
			get
			{
				return this._isVerticalZoomEnabled;
			}
			set
			{
				this._isVerticalZoomEnabled = value;
				this.MarkDirty("IsVerticalZoomEnabled");
			}
		}

		/// <summary>
		/// A string whose metadata type is Brush. Its thickness is stored separately in
		/// ZoomSliderXAxisMajorStrokeThickness.
		/// </summary>
		private string _zoomSliderXAxisMajorStroke;
		[ClientName("zoomSliderXAxisMajorStroke")]
		public string ZoomSliderXAxisMajorStroke
		{
			get
			{
				return this._zoomSliderXAxisMajorStroke;
			}
			set
			{
				this._zoomSliderXAxisMajorStroke = value;
				this.MarkDirty("ZoomSliderXAxisMajorStroke");
			}
		}

		private double _zoomSliderXAxisMajorStrokeThickness;
		[ClientName("zoomSliderXAxisMajorStrokeThickness")]
		public double ZoomSliderXAxisMajorStrokeThickness
		{
			get
			{
				return this._zoomSliderXAxisMajorStrokeThickness;
			}
			set
			{
				this._zoomSliderXAxisMajorStrokeThickness = value;
				this.MarkDirty("ZoomSliderXAxisMajorStrokeThickness");
			}
		}

		private bool _isLegendVisible;
		[ClientName("isLegendVisible")]
		public bool IsLegendVisible
		{
			get
			{
				return this._isLegendVisible;
			}
			set
			{
				this._isLegendVisible = value;
				this.MarkDirty("IsLegendVisible");
			}
		}

		/// <summary>
		/// Starts as default(DateTime), which is DateTime.MinValue. The metadata types this
		/// property as Date.
		/// </summary>
		private System.DateTime _xAxisMinimumValue;
		[ClientName("xAxisMinimumValue")]
		public System.DateTime XAxisMinimumValue
		{
			get
			{
				return this._xAxisMinimumValue;
			}
			set
			{
				this._xAxisMinimumValue = value;
				this.MarkDirty("XAxisMinimumValue");
			}
		}

		private System.DateTime _xAxisMaximumValue;
		[ClientName("xAxisMaximumValue")]
		public System.DateTime XAxisMaximumValue
		{
			get
			{
				return this._xAxisMaximumValue;
			}
			set
			{
				this._xAxisMaximumValue = value;
				this.MarkDirty("XAxisMaximumValue");
			}
		}

		/// <summary>
		/// Holds description objects rather than strings, and the metadata types it as a
		/// TimeAxisBreak collection. The array is held by reference, like the others.
		/// </summary>
		private TimeAxisBreakDescription[] _xAxisBreaks;
		[ClientName("xAxisBreaks")]
		public TimeAxisBreakDescription[] XAxisBreaks
		{
			get
			{
				return this._xAxisBreaks;
			}
			set
			{
				this._xAxisBreaks = value;
				this.MarkDirty("XAxisBreaks");
			}
		}

		/// <summary>
		/// The backing field's name drops the Ref suffix. The setter still passes
		/// ApplyCustomIndicatorsRef to MarkDirty, which matches the metadata key that maps to
		/// EventRef::applyCustomIndicators.
		/// </summary>
		private string _applyCustomIndicators;
		[NativeProperty]
		[ClientName("applyCustomIndicatorsRef")]
		public string ApplyCustomIndicatorsRef
		{
			get
			{
				return this._applyCustomIndicators;
			}
			set
			{
				this._applyCustomIndicators = value;
				this.MarkDirty("ApplyCustomIndicatorsRef");
			}
		}
	}
}
