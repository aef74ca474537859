#region Using statements

using Infragistics.Controls.Charts.Util;
using Infragistics.Shared.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Serialization;

#endregion // Using statements

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The XamDataLegend control displays the values of the series of a chart in header, group, value and summary bands.
	/// The XamDataLegend inherits from Control, so it can be styled easily.
	/// </summary>
	[WidgetModule("Legend")]
	[WidgetDependencyProperty]
	[MainWidget("DataLegend")]
	[XamiOSWidget("DataLegendView")]
	[XamAndroidWidget("DataLegendView")]
	[XamWrapperWidget("XamDataLegend")]
	[WFWidget("UltraDataLegend", IsLicensed=true)]
	[WidgetElement]
	[WfWidgetDescription(true)]
	[UwpWidget("XamDataLegend")]
	[Widget("DataLegend")]
	[XamWrapper]
	public partial class XamDataLegend : Control, System.ComponentModel.INotifyPropertyChanged,
		IDataLegend
	{
		#region Constants

		private const string ActualCursorPositionXPropertyName = "ActualCursorPositionX";
		private const string ActualCursorPositionYPropertyName = "ActualCursorPositionY";

		internal const string IncludedSeriesPropertyName = "IncludedSeries";
		internal const string ExcludedSeriesPropertyName = "ExcludedSeries";
		internal const string IncludedColumnsPropertyName = "IncludedColumns";
		internal const string ExcludedColumnsPropertyName = "ExcludedColumns";
		internal const string ShouldUpdateWhenSeriesDataChangesPropertyName = "ShouldUpdateWhenSeriesDataChanges";
		internal const string ValueFormatAbbreviationPropertyName = "ValueFormatAbbreviation";
		internal const string ValueFormatMaxFractionsPropertyName = "ValueFormatMaxFractions";
		internal const string ValueFormatMinFractionsPropertyName = "ValueFormatMinFractions";
		internal const string ValueFormatModePropertyName = "ValueFormatMode";
		internal const string ValueFormatCulturePropertyName = "ValueFormatCulture";
		internal const string ValueFormatUseGroupingPropertyName = "ValueFormatUseGrouping";
		internal const string ValueFormatStringPropertyName = "ValueFormatString";
		internal const string ValueFormatSpecifiersPropertyName = "ValueFormatSpecifiers";
		internal const string ValueRowMarginPropertyName = "ValueRowMargin";
		internal const string ValueRowVisiblePropertyName = "ValueRowVisible";
		internal const string ValueTextWhenMissingDataPropertyName = "ValueTextWhenMissingData";
		internal const string ValueTextUseSeriesColorsPropertyName = "ValueTextUseSeriesColors";
		internal const string ValueTextMarginPropertyName = "ValueTextMargin";
		internal const string ValueTextColorPropertyName = "ValueTextColor";
		internal const string ValueTextFontFamilyPropertyName = "ValueTextFontFamily";
		internal const string ValueTextFontSizePropertyName = "ValueTextFontSize";
		internal const string ValueTextFontStretchPropertyName = "ValueTextFontStretch";
		internal const string ValueTextFontStylePropertyName = "ValueTextFontStyle";
		internal const string ValueTextFontWeightPropertyName = "ValueTextFontWeight";
		internal const string HeaderFormatStringPropertyName = "HeaderFormatString";
		internal const string HeaderFormatSpecifiersPropertyName = "HeaderFormatSpecifiers";
		internal const string HeaderFormatCulturePropertyName = "HeaderFormatCulture";
		internal const string HeaderFormatDatePropertyName = "HeaderFormatDate";
		internal const string HeaderFormatTimePropertyName = "HeaderFormatTime";
		internal const string HeaderTextPropertyName = "HeaderText";
		internal const string HeaderTextColorPropertyName = "HeaderTextColor";
		internal const string HeaderTextMarginPropertyName = "HeaderTextMargin";
		internal const string HeaderRowMarginPropertyName = "HeaderRowMargin";
		internal const string HeaderRowVisiblePropertyName = "HeaderRowVisible";
		internal const string HeaderTextFontFamilyPropertyName = "HeaderTextFontFamily";
		internal const string HeaderTextFontSizePropertyName = "HeaderTextFontSize";
		internal const string HeaderTextFontStretchPropertyName = "HeaderTextFontStretch";
		internal const string HeaderTextFontStylePropertyName = "HeaderTextFontStyle";
		internal const string HeaderTextFontWeightPropertyName = "HeaderTextFontWeight";
		internal const string GroupRowVisiblePropertyName = "GroupRowVisible";
		internal const string GroupTextColorPropertyName = "GroupTextColor";
		internal const string GroupTextMarginPropertyName = "GroupTextMargin";
		internal const string GroupRowMarginPropertyName = "GroupRowMargin";
		internal const string GroupTextFontFamilyPropertyName = "GroupTextFontFamily";
		internal const string GroupTextFontSizePropertyName = "GroupTextFontSize";
		internal const string GroupTextFontStretchPropertyName = "GroupTextFontStretch";
		internal const string GroupTextFontStylePropertyName = "GroupTextFontStyle";
		internal const string GroupTextFontWeightPropertyName = "GroupTextFontWeight";
		internal const string SummaryTitleTextColorPropertyName = "SummaryTitleTextColor";
		internal const string SummaryTitleTextFontFamilyPropertyName = "SummaryTitleTextFontFamily";
		internal const string SummaryTitleTextFontSizePropertyName = "SummaryTitleTextFontSize";
		internal const string SummaryTitleTextFontStretchPropertyName = "SummaryTitleTextFontStretch";
		internal const string SummaryTitleTextFontStylePropertyName = "SummaryTitleTextFontStyle";
		internal const string SummaryTitleTextFontWeightPropertyName = "SummaryTitleTextFontWeight";
		internal const string SummaryTypePropertyName = "SummaryType";
		internal const string SummaryTitleTextPropertyName = "SummaryTitleText";
		internal const string SummaryTitleTextMarginPropertyName = "SummaryTitleTextMargin";
		internal const string SummaryRowMarginPropertyName = "SummaryRowMargin";
		internal const string SummaryValueTextColorPropertyName = "SummaryValueTextColor";
		internal const string SummaryValueTextFontFamilyPropertyName = "SummaryValueTextFontFamily";
		internal const string SummaryValueTextFontSizePropertyName = "SummaryValueTextFontSize";
		internal const string SummaryValueTextFontStretchPropertyName = "SummaryValueTextFontStretch";
		internal const string SummaryValueTextFontStylePropertyName = "SummaryValueTextFontStyle";
		internal const string SummaryValueTextFontWeightPropertyName = "SummaryValueTextFontWeight";
		internal const string SummaryLabelTextPropertyName = "SummaryLabelText";
		internal const string SummaryLabelTextColorPropertyName = "SummaryLabelTextColor";
		internal const string SummaryLabelTextFontFamilyPropertyName = "SummaryLabelTextFontFamily";
		internal const string SummaryLabelTextFontSizePropertyName = "SummaryLabelTextFontSize";
		internal const string SummaryLabelTextFontStretchPropertyName = "SummaryLabelTextFontStretch";
		internal const string SummaryLabelTextFontStylePropertyName = "SummaryLabelTextFontStyle";
		internal const string SummaryLabelTextFontWeightPropertyName = "SummaryLabelTextFontWeight";
		internal const string SummaryUnitsTextPropertyName = "SummaryUnitsText";
		internal const string SummaryUnitsTextColorPropertyName = "SummaryUnitsTextColor";
		internal const string SummaryUnitsTextFontFamilyPropertyName = "SummaryUnitsTextFontFamily";
		internal const string SummaryUnitsTextFontSizePropertyName = "SummaryUnitsTextFontSize";
		internal const string SummaryUnitsTextFontStretchPropertyName = "SummaryUnitsTextFontStretch";
		internal const string SummaryUnitsTextFontStylePropertyName = "SummaryUnitsTextFontStyle";
		internal const string SummaryUnitsTextFontWeightPropertyName = "SummaryUnitsTextFontWeight";
		internal const string BadgeMarginPropertyName = "BadgeMargin";
		internal const string BadgeShapePropertyName = "BadgeShape";
		internal const string TargetCursorPositionXPropertyName = "TargetCursorPositionX";
		internal const string TargetCursorPositionYPropertyName = "TargetCursorPositionY";
		internal const string TargetPropertyName = "Target";
		internal const string UnitsDisplayModePropertyName = "UnitsDisplayMode";
		internal const string UnitsTextPropertyName = "UnitsText";
		internal const string UnitsTextColorPropertyName = "UnitsTextColor";
		internal const string UnitsTextMarginPropertyName = "UnitsTextMargin";
		internal const string UnitsTextFontFamilyPropertyName = "UnitsTextFontFamily";
		internal const string UnitsTextFontSizePropertyName = "UnitsTextFontSize";
		internal const string UnitsTextFontStretchPropertyName = "UnitsTextFontStretch";
		internal const string UnitsTextFontStylePropertyName = "UnitsTextFontStyle";
		internal const string UnitsTextFontWeightPropertyName = "UnitsTextFontWeight";
		internal const string TitleTextMarginPropertyName = "TitleTextMargin";
		internal const string TitleTextColorPropertyName = "TitleTextColor";
		internal const string TitleTextFontFamilyPropertyName = "TitleTextFontFamily";
		internal const string TitleTextFontSizePropertyName = "TitleTextFontSize";
		internal const string TitleTextFontStretchPropertyName = "TitleTextFontStretch";
		internal const string TitleTextFontStylePropertyName = "TitleTextFontStyle";
		internal const string TitleTextFontWeightPropertyName = "TitleTextFontWeight";
		internal const string LabelDisplayModePropertyName = "LabelDisplayMode";
		internal const string LabelTextColorPropertyName = "LabelTextColor";
		internal const string LabelTextMarginPropertyName = "LabelTextMargin";
		internal const string LabelTextFontFamilyPropertyName = "LabelTextFontFamily";
		internal const string LabelTextFontSizePropertyName = "LabelTextFontSize";
		internal const string LabelTextFontStretchPropertyName = "LabelTextFontStretch";
		internal const string LabelTextFontStylePropertyName = "LabelTextFontStyle";
		internal const string LabelTextFontWeightPropertyName = "LabelTextFontWeight";

		#endregion // Constants

		#region Member Variables
		private Infragistics.FontInfo _HeaderTextStyle = null;
		private Infragistics.FontInfo _GroupTextStyle = null;
		private Infragistics.FontInfo _SummaryTitleTextStyle = null;
		private Infragistics.FontInfo _LabelTextStyle = null;
		private Infragistics.FontInfo _ValueTextStyle = null;
		private Infragistics.FontInfo _UnitsTextStyle = null;
		private Infragistics.FontInfo _TitleTextStyle = null;
		private Infragistics.FontInfo _SummaryLabelTextStyle = null;
		private Infragistics.FontInfo _SummaryValueTextStyle = null;
		private Infragistics.FontInfo _SummaryUnitsTextStyle = null;

		private Dictionary<string, int> _seriesColumnsToInclude;
		private Dictionary<string, int> _seriesColumnsToExclude;
		private Dictionary<string, int> _seriesNamesToInclude;
		private Dictionary<string, int> _seriesNamesToExclude;
		private List<string> SeriesAllFamilies;
		private int _currentSeriesMaxValueColumns;
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets whether badges are visible (in code).
		/// </summary>
		public bool ActualBadgesVisible
		{
			get;
			private set;
		}
		private bool _refreshQueued = false;

		/// <summary>
		/// Gets the actual cursor position X value
		/// </summary>
		protected double ActualCursorPositionX
		{
			get
			{
				return _actualCursorPositionX;
			}
			set
			{
				double oldValue = _actualCursorPositionX;
				_actualCursorPositionX = value;
				if (oldValue != _actualCursorPositionX)
					this.OnPropertyChanged(ActualCursorPositionXPropertyName, oldValue, _actualCursorPositionX);
			}
		}

		/// <summary>
		/// Gets the actual cursor position Y value
		/// </summary>
		protected double ActualCursorPositionY
		{
			get
			{
				return _actualCursorPositionY;
			}
			set
			{
				double oldValue = _actualCursorPositionY;
				_actualCursorPositionY = value;
				if (oldValue != _actualCursorPositionY)
					this.OnPropertyChanged(ActualCursorPositionYPropertyName, oldValue, _actualCursorPositionY);
			}
		}
		internal Infragistics.FontInfo HeaderTextStyle
		{
			get { return this._HeaderTextStyle; }
		}
		internal Infragistics.FontInfo GroupTextStyle
		{
			get { return this._GroupTextStyle; }
		}
		internal Infragistics.FontInfo SummaryTitleTextStyle
		{
			get { return this._SummaryTitleTextStyle; }
		}
		internal Infragistics.FontInfo LabelTextStyle
		{
			get { return this._LabelTextStyle; }
		}
		internal Infragistics.FontInfo ValueTextStyle
		{
			get { return this._ValueTextStyle; }
		}
		internal Infragistics.FontInfo UnitsTextStyle
		{
			get { return this._UnitsTextStyle; }
		}
		internal Infragistics.FontInfo TitleTextStyle
		{
			get { return this._TitleTextStyle; }
		}
		internal Infragistics.FontInfo SummaryLabelTextStyle
		{
			get { return this._SummaryLabelTextStyle; }
		}
		internal Infragistics.FontInfo SummaryValueTextStyle
		{
			get { return this._SummaryValueTextStyle; }
		}
		internal Infragistics.FontInfo SummaryUnitsTextStyle
		{
			get { return this._SummaryUnitsTextStyle; }
		}
		#endregion

		#region IncludedSeries
		/// <summary>
		/// Gets or sets an array of series names which should be included in this legend.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
		public string[] IncludedSeries
		{
			get
			{
				return (string[])this.GetValue(XamDataLegend.IncludedSeriesProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.IncludedSeriesProperty, value);
			}
		}
		#endregion

		#region ExcludedSeries
		/// <summary>
		/// Gets or sets an array of series names which should not be included in this legend.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
		public string[] ExcludedSeries
		{
			get
			{
				return (string[])this.GetValue(XamDataLegend.ExcludedSeriesProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ExcludedSeriesProperty, value);
			}
		}
		#endregion

		#region IncludedColumns
		/// <summary>
		/// Gets or sets an array of column names which should be included in this legend.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
		public string[] IncludedColumns
		{
			get
			{
				return (string[])this.GetValue(XamDataLegend.IncludedColumnsProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.IncludedColumnsProperty, value);
			}
		}
		#endregion

		#region ExcludedColumns
		/// <summary>
		/// Gets or sets an array of column names which should not be included in this legend.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
		public string[] ExcludedColumns
		{
			get
			{
				return (string[])this.GetValue(XamDataLegend.ExcludedColumnsProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ExcludedColumnsProperty, value);
			}
		}
		#endregion

		#region ShouldUpdateWhenSeriesDataChanges
		internal bool CachedShouldUpdateWhenSeriesDataChanges { get; set; }
		/// <summary>
		/// Gets or sets whether or not legend data should update when the data of the series changes.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool ShouldUpdateWhenSeriesDataChanges
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.ShouldUpdateWhenSeriesDataChangesProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ShouldUpdateWhenSeriesDataChangesProperty, value);
			}
		}
		#endregion

		#region ValueFormatAbbreviation
		/// <summary>
		/// Gets or sets value formatting mode for value abbreviation. When set to 'none', no abbreviation is performed. When set to `auto`, the chart decides when to abbreviate. When set to together, the entire range of values is abbreviated. When set to each value is abbreviated.
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataAbbreviationMode ValueFormatAbbreviation
		{
			get
			{
				return (DataAbbreviationMode)this.GetValue(XamDataLegend.ValueFormatAbbreviationProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatAbbreviationProperty, value);
			}
		}
		#endregion

		#region ValueFormatMaxFractions
		/// <summary>
		/// Gets or sets the maximum number of allowed fraction digits when auto formatting values in the style.valueFormat.mode `auto` mode. Default value is `-1`, which takes the chart.style.valueFormat.maxFractions value if it is defined, otherwise 3.
		/// </summary>
		[WidgetDefaultNumber(-1d)]
		public int ValueFormatMaxFractions
		{
			get
			{
				return (int)this.GetValue(XamDataLegend.ValueFormatMaxFractionsProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatMaxFractionsProperty, value);
			}
		}
		#endregion

		#region ValueFormatMinFractions
		/// <summary>
		/// Gets or sets the minimum number of fraction digits when auto formatting values in the `auto` mode. Default value is `-1`, which takes the chart.style.valueFormat.minFractions value if it is defined, otherwise 0.
		/// </summary>
		[WidgetDefaultNumber(-1d)]
		public int ValueFormatMinFractions
		{
			get
			{
				return (int)this.GetValue(XamDataLegend.ValueFormatMinFractionsProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatMinFractionsProperty, value);
			}
		}
		#endregion

		#region ValueFormatMode
		/// <summary>
		/// Gets or sets the mode for value formatting. When set to minimal, certain aggressive simplifications are performed that may compromise readability. When set to auto, the mode is equivalent to minimal with max of 1 fraction,  min of 1, and with abbreviation disabled.
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataLegendValueMode ValueFormatMode
		{
			get
			{
				return (DataLegendValueMode)this.GetValue(XamDataLegend.ValueFormatModeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatModeProperty, value);
			}
		}
		#endregion

		#region ValueFormatCulture
		/// <summary>
		/// Gets or sets the culture identifier used for auto formatting number values.
		/// </summary>
		public string ValueFormatCulture
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.ValueFormatCultureProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatCultureProperty, value);
			}
		}
		#endregion

		#region ValueFormatUseGrouping
		/// <summary>
		/// Gets or sets a value indicating whether to use group separator in auto formatting number values.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool ValueFormatUseGrouping
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.ValueFormatUseGroupingProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatUseGroupingProperty, value);
			}
		}
		#endregion

		#region ValueFormatString
		/// <summary>
		/// Gets or sets the default is set through style.valueFormat.formatString, or to `{Value}` if not set. Used to format values of type number. In `auto` mode individual specifier values will be set to the default if not explicitly set.
		/// </summary>
		public string ValueFormatString
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.ValueFormatStringProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatStringProperty, value);
			}
		}
		#endregion

		#region ValueFormatSpecifiers
		/// <summary>
		/// Gets or sets the object containing `FormatSpecifier`s when using zero or more wildcards in the related format string.
		/// </summary>
		[JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatformsAttribute("WebComponents;Blazor;React;WPF;Angular")]
		public object[] ValueFormatSpecifiers
		{
			get
			{
				return (object[])this.GetValue(XamDataLegend.ValueFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueFormatSpecifiersProperty, value);
			}
		}
		#endregion

		#region ValueRowMargin
		/// <summary>
		/// Gets or sets the margin around the value band.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("ValueRowMargin", null)]
		public Thickness ValueRowMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.ValueRowMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueRowMarginProperty, value);
			}
		}
		#endregion

		#region ValueRowVisible
		/// <summary>
		/// Gets or sets whether or not the value band is visible.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool ValueRowVisible
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.ValueRowVisibleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueRowVisibleProperty, value);
			}
		}
		#endregion

		#region ValueTextWhenMissingData
		/// <summary>
		/// Gets or sets the text to show when missing data for a given series.
		/// </summary>
		[WidgetDefaultStringAttribute("N/A")]
		public string ValueTextWhenMissingData
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.ValueTextWhenMissingDataProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextWhenMissingDataProperty, value);
			}
		}
		#endregion

		#region ValueTextUseSeriesColors
		/// <summary>
		/// Gets or sets whether to use series colors for the ValueText items in the legend.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool ValueTextUseSeriesColors
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.ValueTextUseSeriesColorsProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextUseSeriesColorsProperty, value);
			}
		}
		#endregion

		#region ValueTextMargin
		/// <summary>
		/// Gets or sets the margin around the item under the larger section ('ValueText') of a given data legend item.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("ValueTextMargin", null)]
		public Thickness ValueTextMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.ValueTextMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextMarginProperty, value);
			}
		}
		#endregion

		#region ValueTextColor
		/// <summary>
		/// Gets or sets brush used to color the item under the larger section ("ValueText") of the data legend item.
		/// </summary>
		public Brush ValueTextColor
		{
			get
			{
				return (Brush)this.GetValue(XamDataLegend.ValueTextColorProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextColorProperty, value);
			}
		}
		#endregion

		#region ValueTextFontFamily
		/// <summary>
		/// Gets or sets the FontFamily for the value text in the legend.
		/// </summary>
		public FontFamily ValueTextFontFamily
		{
			get
			{
				return (FontFamily)this.GetValue(XamDataLegend.ValueTextFontFamilyProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextFontFamilyProperty, value);
			}
		}
		#endregion

		#region ValueTextFontSize
		/// <summary>
		/// Font size used for the value text in the legend.
		/// </summary>
		public double ValueTextFontSize
		{
			get
			{
				return (double)this.GetValue(XamDataLegend.ValueTextFontSizeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextFontSizeProperty, value);
			}
		}
		#endregion

		#region ValueTextFontStretch
		/// <summary>
		/// Font stretch used for the value text in the legend.
		/// </summary>
		public FontStretch ValueTextFontStretch
		{
			get
			{
				return (FontStretch)this.GetValue(XamDataLegend.ValueTextFontStretchProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextFontStretchProperty, value);
			}
		}
		#endregion

		#region ValueTextFontStyle
		/// <summary>
		/// Font style used for the value text in the legend.
		/// </summary>
		public FontStyle ValueTextFontStyle
		{
			get
			{
				return (FontStyle)this.GetValue(XamDataLegend.ValueTextFontStyleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextFontStyleProperty, value);
			}
		}
		#endregion

		#region ValueTextFontWeight
		/// <summary>
		/// Font weight used for the value text in the legend.
		/// </summary>
		public FontWeight ValueTextFontWeight
		{
			get
			{
				return (FontWeight)this.GetValue(XamDataLegend.ValueTextFontWeightProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.ValueTextFontWeightProperty, value);
			}
		}
		#endregion

		#region HeaderFormatString
		/// <summary>
		/// Gets or sets the formatting string for the ValueText headers in the data legend
		/// </summary>
		public string HeaderFormatString
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.HeaderFormatStringProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderFormatStringProperty, value);
			}
		}
		#endregion

		#region HeaderFormatSpecifiers
		/// <summary>
		/// Gets or sets the object containing `FormatSpecifier`s when using placeholders in the related headerFormatString.
		/// </summary>
		[JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatformsAttribute("WebComponents;Blazor;React;WPF;Angular")]
		public object[] HeaderFormatSpecifiers
		{
			get
			{
				return (object[])this.GetValue(XamDataLegend.HeaderFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderFormatSpecifiersProperty, value);
			}
		}
		#endregion

		#region HeaderFormatCulture
		/// <summary>
		/// Culture to be used when formatting the ValueText headers in the data legend
		/// </summary>
		public string HeaderFormatCulture
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.HeaderFormatCultureProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderFormatCultureProperty, value);
			}
		}
		#endregion

		#region HeaderFormatDate
		/// <summary>
		/// Configures whether `WindowDate` is to be used for header when using date format patterns.
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataLegendHeaderDateMode HeaderFormatDate
		{
			get
			{
				return (DataLegendHeaderDateMode)this.GetValue(XamDataLegend.HeaderFormatDateProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderFormatDateProperty, value);
			}
		}
		#endregion

		#region HeaderFormatTime
		/// <summary>
		/// Configures whether `WindowTime` is to be used for header for date + time format patterns and time format patterns in general.
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataLegendHeaderTimeMode HeaderFormatTime
		{
			get
			{
				return (DataLegendHeaderTimeMode)this.GetValue(XamDataLegend.HeaderFormatTimeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderFormatTimeProperty, value);
			}
		}
		#endregion

		#region HeaderText
		/// <summary>
		/// Gets or sets the content of the ValueText headers in the data legend
		/// </summary>
		public string HeaderText
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.HeaderTextProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextProperty, value);
			}
		}
		#endregion

		#region HeaderTextColor
		/// <summary>
		/// Gets or sets the brush used to color the header band of the legend.
		/// </summary>
		public Brush HeaderTextColor
		{
			get
			{
				return (Brush)this.GetValue(XamDataLegend.HeaderTextColorProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextColorProperty, value);
			}
		}
		#endregion

		#region HeaderTextMargin
		/// <summary>
		/// Gets or sets the margin around the text in the header band of the legend.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("HeaderTextMargin", null)]
		public Thickness HeaderTextMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.HeaderTextMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextMarginProperty, value);
			}
		}
		#endregion

		#region HeaderRowMargin
		/// <summary>
		/// Gets or sets the margin around the header area.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("HeaderRowMargin", null)]
		public Thickness HeaderRowMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.HeaderRowMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderRowMarginProperty, value);
			}
		}
		#endregion

		#region HeaderRowVisible
		/// <summary>
		/// Gets or sets whether or not the header band is visible.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool HeaderRowVisible
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.HeaderRowVisibleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderRowVisibleProperty, value);
			}
		}
		#endregion

		#region HeaderTextFontFamily
		/// <summary>
		/// Gets or sets the FontFamily for the header band of the legend.
		/// </summary>
		public FontFamily HeaderTextFontFamily
		{
			get
			{
				return (FontFamily)this.GetValue(XamDataLegend.HeaderTextFontFamilyProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextFontFamilyProperty, value);
			}
		}
		#endregion

		#region HeaderTextFontSize
		/// <summary>
		/// Font size used for text in the header band.
		/// </summary>
		public double HeaderTextFontSize
		{
			get
			{
				return (double)this.GetValue(XamDataLegend.HeaderTextFontSizeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextFontSizeProperty, value);
			}
		}
		#endregion

		#region HeaderTextFontStretch
		/// <summary>
		/// Font stretch used for text in the header band.
		/// </summary>
		public FontStretch HeaderTextFontStretch
		{
			get
			{
				return (FontStretch)this.GetValue(XamDataLegend.HeaderTextFontStretchProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextFontStretchProperty, value);
			}
		}
		#endregion

		#region HeaderTextFontStyle
		/// <summary>
		/// Font style used for text in the header band.
		/// </summary>
		public FontStyle HeaderTextFontStyle
		{
			get
			{
				return (FontStyle)this.GetValue(XamDataLegend.HeaderTextFontStyleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextFontStyleProperty, value);
			}
		}
		#endregion

		#region HeaderTextFontWeight
		/// <summary>
		/// Font weight used for text in the header band.
		/// </summary>
		public FontWeight HeaderTextFontWeight
		{
			get
			{
				return (FontWeight)this.GetValue(XamDataLegend.HeaderTextFontWeightProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.HeaderTextFontWeightProperty, value);
			}
		}
		#endregion

		#region GroupRowVisible
		/// <summary>
		/// Gets or sets whether or not the group band is visible by default.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool GroupRowVisible
		{
			get
			{
				return (bool)this.GetValue(XamDataLegend.GroupRowVisibleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupRowVisibleProperty, value);
			}
		}
		#endregion

		#region GroupTextColor
		/// <summary>
		/// Gets or sets the brush used to color the group band of the data legend items.
		/// </summary>
		public Brush GroupTextColor
		{
			get
			{
				return (Brush)this.GetValue(XamDataLegend.GroupTextColorProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextColorProperty, value);
			}
		}
		#endregion

		#region GroupTextMargin
		/// <summary>
		/// Gets or sets the margin around the text in the group band of the legend.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("GroupTextMargin", null)]
		public Thickness GroupTextMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.GroupTextMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextMarginProperty, value);
			}
		}
		#endregion

		#region GroupRowMargin
		/// <summary>
		/// Gets or sets the margin around the group band.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("GroupRowMargin", null)]
		public Thickness GroupRowMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.GroupRowMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupRowMarginProperty, value);
			}
		}
		#endregion

		#region GroupTextFontFamily
		/// <summary>
		/// Gets or sets the FontFamily for the group band of the legend.
		/// </summary>
		public FontFamily GroupTextFontFamily
		{
			get
			{
				return (FontFamily)this.GetValue(XamDataLegend.GroupTextFontFamilyProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextFontFamilyProperty, value);
			}
		}
		#endregion

		#region GroupTextFontSize
		/// <summary>
		/// Font size used for text in the group band.
		/// </summary>
		public double GroupTextFontSize
		{
			get
			{
				return (double)this.GetValue(XamDataLegend.GroupTextFontSizeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextFontSizeProperty, value);
			}
		}
		#endregion

		#region GroupTextFontStretch
		/// <summary>
		/// Font stretch used for text in the group band.
		/// </summary>
		public FontStretch GroupTextFontStretch
		{
			get
			{
				return (FontStretch)this.GetValue(XamDataLegend.GroupTextFontStretchProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextFontStretchProperty, value);
			}
		}
		#endregion

		#region GroupTextFontStyle
		/// <summary>
		/// Font style used for text in the group band.
		/// </summary>
		public FontStyle GroupTextFontStyle
		{
			get
			{
				return (FontStyle)this.GetValue(XamDataLegend.GroupTextFontStyleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextFontStyleProperty, value);
			}
		}
		#endregion

		#region GroupTextFontWeight
		/// <summary>
		/// Font weight used for text in the group band.
		/// </summary>
		public FontWeight GroupTextFontWeight
		{
			get
			{
				return (FontWeight)this.GetValue(XamDataLegend.GroupTextFontWeightProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.GroupTextFontWeightProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextColor
		/// <summary>
		/// Gets or sets the brush used to color the text in the summary band.
		/// </summary>
		public Brush SummaryTitleTextColor
		{
			get
			{
				return (Brush)this.GetValue(XamDataLegend.SummaryTitleTextColorProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextColorProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextFontFamily
		/// <summary>
		/// Gets or sets the FontFamily of the title text in the summary band.
		/// </summary>
		public FontFamily SummaryTitleTextFontFamily
		{
			get
			{
				return (FontFamily)this.GetValue(XamDataLegend.SummaryTitleTextFontFamilyProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextFontFamilyProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextFontSize
		/// <summary>
		/// Font size used for text in the summary band.
		/// </summary>
		public double SummaryTitleTextFontSize
		{
			get
			{
				return (double)this.GetValue(XamDataLegend.SummaryTitleTextFontSizeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextFontSizeProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextFontStretch
		/// <summary>
		/// Font stretch used for text in the summary band.
		/// </summary>
		public FontStretch SummaryTitleTextFontStretch
		{
			get
			{
				return (FontStretch)this.GetValue(XamDataLegend.SummaryTitleTextFontStretchProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextFontStretchProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextFontStyle
		/// <summary>
		/// Font style used for text in the summary band.
		/// </summary>
		public FontStyle SummaryTitleTextFontStyle
		{
			get
			{
				return (FontStyle)this.GetValue(XamDataLegend.SummaryTitleTextFontStyleProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextFontStyleProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextFontWeight
		/// <summary>
		/// Font weight used for text in the summary band.
		/// </summary>
		public FontWeight SummaryTitleTextFontWeight
		{
			get
			{
				return (FontWeight)this.GetValue(XamDataLegend.SummaryTitleTextFontWeightProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextFontWeightProperty, value);
			}
		}
		#endregion

		#region SummaryType
		/// <summary>
		/// Gets or sets summary type used by default when showing summary bands. Default is 'auto'
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataLegendSummaryType SummaryType
		{
			get
			{
				return (DataLegendSummaryType)this.GetValue(XamDataLegend.SummaryTypeProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTypeProperty, value);
			}
		}
		#endregion

		#region SummaryTitleText
		/// <summary>
		/// Gets or sets the text of the title in the summary band when in accumulation mode.
		/// </summary>
		public string SummaryTitleText
		{
			get
			{
				return (string)this.GetValue(XamDataLegend.SummaryTitleTextProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextProperty, value);
			}
		}
		#endregion

		#region SummaryTitleTextMargin
		/// <summary>
		/// Gets or sets the margin around the title in the summary band.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("SummaryTitleTextMargin", null)]
		public Thickness SummaryTitleTextMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.SummaryTitleTextMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryTitleTextMarginProperty, value);
			}
		}
		#endregion

		#region SummaryRowMargin
		/// <summary>
		/// Gets or sets the margin around the summary band.
		/// </summary>
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("SummaryRowMargin", null)]
		public Thickness SummaryRowMargin
		{
			get
			{
				return (Thickness)this.GetValue(XamDataLegend.SummaryRowMarginProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryRowMarginProperty, value);
			}
		}
		#endregion

		#region SummaryValueTextColor
		/// <summary>
		/// Gets or sets the brush used to color the value text in the summary band.
		/// </summary>
		public Brush SummaryValueTextColor
		{
			get
			{
				return (Brush)this.GetValue(XamDataLegend.SummaryValueTextColorProperty);
			}
			set
			{
				this.SetValue(XamDataLegend.SummaryValueTextColorProperty, value);
			}
		}
		#endregion
	}
}
