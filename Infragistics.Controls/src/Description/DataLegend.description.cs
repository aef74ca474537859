/*
 * Holds the settings of a data legend as fields behind public get/set properties, one field per
 * setting. Each setter stores the new value and then calls the inherited MarkDirty with that
 * property's own C# name, so the base Description receives one call per assignment, in the order
 * the assignments happen. Every property except Type, Width and Height carries a ClientName
 * attribute with a camel-case name. The font family, size, style and weight properties and the
 * seven Ref properties also carry NativeProperty. Nothing here validates, compares or links one
 * value to another, and every field holds its type default until its setter runs.
 */
using System;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// The Serializer for DataLegendDescription.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class DataLegendDescription : Description
	{
		/// <summary>
		/// Read-only and virtual with no backing field and no setter, so it never calls MarkDirty.
		/// The base returns the constant "DataLegend" on every read, and a derived description can
		/// override it to return its own constant.
		/// </summary>
		public virtual string Type { get { return "DataLegend"; } }

		#region Member variables

		/// <summary>
		/// ActualBadgesVisible and ActualPixelScalingRatio are plain stored values. Nothing in this
		/// class derives them from PixelScalingRatio or the badge fields, so each holds only what
		/// was last assigned: false and 0 until then.
		/// </summary>
		private bool _actualBadgesVisible;
		private double _actualPixelScalingRatio;
		/// <summary>
		/// The four filter arrays are kept by reference. A setter stores the caller's array as
		/// given, and the getter returns that same array. Changing an element in place therefore
		/// changes what this object holds without any MarkDirty call, so assign a new array to have
		/// the change reported. Null, empty and duplicate entries are kept as they are.
		/// </summary>
		private string[] _includedSeries;
		private string[] _excludedSeries;
		private string[] _includedColumns;
		private string[] _excludedColumns;
		/// <summary>
		/// Defaults to false, like every bool field here, and only its own setter changes it;
		/// nothing in this class reads it.
		/// </summary>
		private bool _shouldUpdateWhenSeriesDataChanges;

		/// <summary>
		/// The value-format fields are independent of each other. The two fraction counts start at
		/// 0 and are never compared, so Min 4 with Max 2 is stored exactly as given. Mode, culture,
		/// currency code and abbreviation are free strings that stay null until set.
		/// </summary>
		private string _valueFormatAbbreviation;
		private int _valueFormatMaxFractions;
		private int _valueFormatMinFractions;
		private string _valueFormatMode;
		private string _valueFormatCulture;
		private string _valueFormatCurrencyCode;
		private bool _valueFormatUseGrouping;
		private string _valueFormatString;
		/// <summary>
		/// Kept by reference like the filter arrays, so in-place edits to its elements also bypass
		/// MarkDirty.
		/// </summary>
		private FormatSpecifierDescription[] _valueFormatSpecifiers;
		/// <summary>
		/// Margins are stored as one double per side rather than as a single thickness value.
		/// Setting all four sides of the value row therefore takes four assignments and makes four
		/// MarkDirty calls, in the order they are made. Negative, zero and NaN values are all
		/// accepted without checks.
		/// </summary>
		private double _valueRowMarginBottom;
		private double _valueRowMarginLeft;
		private double _valueRowMarginRight;
		private double _valueRowMarginTop;
		private bool _valueRowVisible;
		private string _valueTextWhenMissingData;
		private bool _valueTextUseSeriesColors;
		private double _valueTextMarginBottom;
		private double _valueTextMarginLeft;
		private double _valueTextMarginRight;
		private double _valueTextMarginTop;
		/// <summary>
		/// Colors are held as strings with no parsing here, so any text, including null, is stored
		/// exactly as given.
		/// </summary>
		private string _valueTextColor;
		private string _valueTextFontFamily;
		private double _valueTextFontSize;
		private string _valueTextFontStyle;
		private string _valueTextFontWeight;

		/// <summary>
		/// Header formatting is split into a format string, a specifier array, a culture, and
		/// separate date and time patterns. The class keeps all of them side by side and does not
		/// choose between them, so setting one leaves the others as they were.
		/// </summary>
		private string _headerFormatString;
		private FormatSpecifierDescription[] _headerFormatSpecifiers;
		private string _headerFormatCulture;
		private string _headerFormatDate;
		private string _headerFormatTime;
		private string _headerText;
		private string _headerTextColor;
		private double _headerTextMarginBottom;
		private double _headerTextMarginLeft;
		private double _headerTextMarginRight;
		private double _headerTextMarginTop;
		private double _headerRowMarginBottom;
		private double _headerRowMarginLeft;
		private double _headerRowMarginRight;
		private double _headerRowMarginTop;
		private bool _headerRowVisible;
		private string _headerTextFontFamily;
		private double _headerTextFontSize;
		private string _headerTextFontStyle;
		private string _headerTextFontWeight;

		/// <summary>
		/// The group row fields mirror the header row's visibility, text color, text margins, row
		/// margins and font fields, but the group has no text or format fields of its own.
		/// </summary>
		private bool _groupRowVisible;
		private string _groupTextColor;
		private double _groupTextMarginBottom;
		private double _groupTextMarginLeft;
		private double _groupTextMarginRight;
		private double _groupTextMarginTop;
		private double _groupRowMarginBottom;
		private double _groupRowMarginLeft;
		private double _groupRowMarginRight;
		private double _groupRowMarginTop;
		private string _groupTextFontFamily;
		private double _groupTextFontSize;
		private string _groupTextFontStyle;
		private string _groupTextFontWeight;

		/// <summary>
		/// The summary block keeps separate color and font sets for its title, value, label and
		/// units text. It has margins only for the title text and the row as a whole. SummaryType
		/// is a plain string and is not checked against any list.
		/// </summary>
		private string _summaryTitleTextColor;
		private string _summaryTitleTextFontFamily;
		private double _summaryTitleTextFontSize;
		private string _summaryTitleTextFontStyle;
		private string _summaryTitleTextFontWeight;
		private string _summaryType;
		private string _summaryTitleText;
		private double _summaryTitleTextMarginBottom;
		private double _summaryTitleTextMarginLeft;
		private double _summaryTitleTextMarginRight;
		private double _summaryTitleTextMarginTop;
		private double _summaryRowMarginBottom;
		private double _summaryRowMarginLeft;
		private double _summaryRowMarginRight;
		private double _summaryRowMarginTop;
		private string _summaryValueTextColor;
		private string _summaryValueTextFontFamily;
		private double _summaryValueTextFontSize;
		private string _summaryValueTextFontStyle;
		private string _summaryValueTextFontWeight;
		private string _summaryLabelText;
		private string _summaryLabelTextColor;
		private string _summaryLabelTextFontFamily;
		private double _summaryLabelTextFontSize;
		private string _summaryLabelTextFontStyle;
		private string _summaryLabelTextFontWeight;
		private string _summaryUnitsText;
		private string _summaryUnitsTextColor;
		private string _summaryUnitsTextFontFamily;
		private double _summaryUnitsTextFontSize;
		private string _summaryUnitsTextFontStyle;
		private string _summaryUnitsTextFontWeight;

		/// <summary>
		/// Four badge margins plus a shape string. BadgeShape accepts any text, null included.
		/// </summary>
		private double _badgeMarginBottom;
		private double _badgeMarginLeft;
		private double _badgeMarginRight;
		private double _badgeMarginTop;
		private string _badgeShape;

		/// <summary>
		/// The cursor position is split into separate X and Y doubles. Moving to (120, 40) takes
		/// two assignments and makes two MarkDirty calls, and between the two calls one coordinate
		/// is new while the other is still old. TargetRef is a string, not an object reference.
		/// </summary>
		private double _targetCursorPositionX;
		private double _targetCursorPositionY;
		private string _targetRef;

		/// <summary>
		/// UnitsDisplayMode and LabelDisplayMode are strings, so no enum limits their values at
		/// this level.
		/// </summary>
		private string _unitsDisplayMode;
		private string _unitsText;
		private string _unitsTextColor;
		private double _unitsTextMarginBottom;
		private double _unitsTextMarginLeft;
		private double _unitsTextMarginRight;
		private double _unitsTextMarginTop;
		private string _unitsTextFontFamily;
		private double _unitsTextFontSize;
		private string _unitsTextFontStyle;
		private string _unitsTextFontWeight;

		private double _titleTextMarginBottom;
		private double _titleTextMarginLeft;
		private double _titleTextMarginRight;
		private double _titleTextMarginTop;
		private string _titleTextColor;
		private string _titleTextFontFamily;
		private double _titleTextFontSize;
		private string _titleTextFontStyle;
		private string _titleTextFontWeight;

		private string _labelDisplayMode;
		private string _labelTextColor;
		private double _labelTextMarginBottom;
		private double _labelTextMarginLeft;
		private double _labelTextMarginRight;
		private double _labelTextMarginTop;
		private string _labelTextFontFamily;
		private double _labelTextFontSize;
		private string _labelTextFontStyle;
		private string _labelTextFontWeight;

		/// <summary>
		/// PixelScalingRatio is separate from ActualPixelScalingRatio, and assigning one never
		/// updates the other.
		/// </summary>
		private double _pixelScalingRatio;

		/// <summary>
		/// The Ref backing fields drop the Ref suffix their properties carry; for example,
		/// _calculateColumnSummary backs CalculateColumnSummaryRef. Every setter passes the
		/// property name to MarkDirty, so after a rename that string should follow the property,
		/// not the field.
		/// </summary>
		private string _calculateColumnSummary;
		private string _styleHeaderRow;
		private string _styleGroupRow;
		private string _styleSeriesRow;
		private string _styleSummaryRow;
		private string _styleSeriesColumn;
		private string _styleSummaryColumn;
		/// <summary>
		/// Width and Height are strings, so whatever text is assigned is stored without conversion
		/// to a number.
		/// </summary>
		private string _width;
		private string _height;

		#endregion // Member variables

		#region Constructor
		/// <summary>
		/// Creates a new instance of the serializer for DataLegendDescription.
		/// </summary>
		public DataLegendDescription() : base()
		{
		}

		#endregion // Constructor

		#region Properties
		/// <summary>
		/// This property shows the pattern every setter below follows: store the value first, then
		/// call MarkDirty. Storing first means anything MarkDirty reads back from this object
		/// already sees the new value. There is no equality check, so assigning false when the
		/// field is already false still calls MarkDirty.
		/// </summary>
		[ClientName("actualBadgesVisible")]
		public bool ActualBadgesVisible
		{
			get { return _actualBadgesVisible; }
			set
			{
				_actualBadgesVisible = value;
				this.MarkDirty("ActualBadgesVisible");
			}
		}

		/// <summary>
		/// A double with no range check. Zero, negative values and NaN are all stored, and 0 is
		/// also what it reads as before any assignment.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get { return _actualPixelScalingRatio; }
			set
			{
				_actualPixelScalingRatio = value;
				this.MarkDirty("ActualPixelScalingRatio");
			}
		}

		/// <summary>
		/// Stores the caller's array reference. Null is allowed and goes through MarkDirty like any
		/// other value.
		/// </summary>
		[ClientName("includedSeries")]
		public string[] IncludedSeries
		{
			get { return _includedSeries; }
			set
			{
				_includedSeries = value;
				this.MarkDirty("IncludedSeries");
			}
		}

		/// <summary>
		/// Stored next to IncludedSeries without comparing the two. A name that appears in both
		/// arrays is kept in both.
		/// </summary>
		[ClientName("excludedSeries")]
		public string[] ExcludedSeries
		{
			get { return _excludedSeries; }
			set
			{
				_excludedSeries = value;
				this.MarkDirty("ExcludedSeries");
			}
		}

		/// <summary>
		/// The column filters follow the same rules as the series filters: the reference is kept,
		/// null and duplicates are kept, and in-place element edits are not reported.
		/// </summary>
		[ClientName("includedColumns")]
		public string[] IncludedColumns
		{
			get { return _includedColumns; }
			set
			{
				_includedColumns = value;
				this.MarkDirty("IncludedColumns");
			}
		}

		[ClientName("excludedColumns")]
		public string[] ExcludedColumns
		{
			get { return _excludedColumns; }
			set
			{
				_excludedColumns = value;
				this.MarkDirty("ExcludedColumns");
			}
		}

		/// <summary>
		/// Only a stored flag; nothing in this class reads it or reacts to series data.
		/// </summary>
		[ClientName("shouldUpdateWhenSeriesDataChanges")]
		public bool ShouldUpdateWhenSeriesDataChanges
		{
			get { return _shouldUpdateWhenSeriesDataChanges; }
			set
			{
				_shouldUpdateWhenSeriesDataChanges = value;
				this.MarkDirty("ShouldUpdateWhenSeriesDataChanges");
			}
		}

		[ClientName("valueFormatAbbreviation")]
		public string ValueFormatAbbreviation
		{
			get { return _valueFormatAbbreviation; }
			set
			{
				_valueFormatAbbreviation = value;
				this.MarkDirty("ValueFormatAbbreviation");
			}
		}

		/// <summary>
		/// An int with no clamp, so a negative count such as -1 is stored unchanged.
		/// </summary>
		[ClientName("valueFormatMaxFractions")]
		public int ValueFormatMaxFractions
		{
			get { return _valueFormatMaxFractions; }
			set
			{
				_valueFormatMaxFractions = value;
				this.MarkDirty("ValueFormatMaxFractions");
			}
		}

		/// <summary>
		/// Set independently of ValueFormatMaxFractions, so callers who need Min &lt;= Max must
		/// keep that order themselves. For example, setting Min to 3 while Max is still 0 leaves
		/// the pair at Min 3 and Max 0 until Max is assigned.
		/// </summary>
		[ClientName("valueFormatMinFractions")]
		public int ValueFormatMinFractions
		{
			get { return _valueFormatMinFractions; }
			set
			{
				_valueFormatMinFractions = value;
				this.MarkDirty("ValueFormatMinFractions");
			}
		}

		/// <summary>
		/// A free string; no list of allowed modes is checked here.
		/// </summary>
		[ClientName("valueFormatMode")]
		public string ValueFormatMode
		{
			get { return _valueFormatMode; }
			set
			{
				_valueFormatMode = value;
				this.MarkDirty("ValueFormatMode");
			}
		}

		[ClientName("valueFormatCulture")]
		public string ValueFormatCulture
		{
			get { return _valueFormatCulture; }
			set
			{
				_valueFormatCulture = value;
				this.MarkDirty("ValueFormatCulture");
			}
		}

		[ClientName("valueFormatCurrencyCode")]
		public string ValueFormatCurrencyCode
		{
			get { return _valueFormatCurrencyCode; }
			set
			{
				_valueFormatCurrencyCode = value;
				this.MarkDirty("ValueFormatCurrencyCode");
			}
		}

		/// <summary>
		/// Starts false because it is a plain bool field, and it stays false until it is assigned.
		/// </summary>
		[ClientName("valueFormatUseGrouping")]
		public bool ValueFormatUseGrouping
		{
			get { return _valueFormatUseGrouping; }
			set
			{
				_valueFormatUseGrouping = value;
				this.MarkDirty("ValueFormatUseGrouping");
			}
		}

		/// <summary>
		/// ValueFormatString and ValueFormatSpecifiers are separate fields, and setting one does
		/// not clear the other.
		/// </summary>
		[ClientName("valueFormatString")]
		public string ValueFormatString
		{
			get { return _valueFormatString; }
			set
			{
				_valueFormatString = value;
				this.MarkDirty("ValueFormatString");
			}
		}

		[ClientName("valueFormatSpecifiers")]
		public FormatSpecifierDescription[] ValueFormatSpecifiers
		{
			get { return _valueFormatSpecifiers; }
			set
			{
				_valueFormatSpecifiers = value;
				this.MarkDirty("ValueFormatSpecifiers");
			}
		}

		[ClientName("valueRowMarginBottom")]
		public double ValueRowMarginBottom
		{
			get { return _valueRowMarginBottom; }
			set
			{
				_valueRowMarginBottom = value;
				this.MarkDirty("ValueRowMarginBottom");
			}
		}

		[ClientName("valueRowMarginLeft")]
		public double ValueRowMarginLeft
		{
			get { return _valueRowMarginLeft; }
			set
			{
				_valueRowMarginLeft = value;
				this.MarkDirty("ValueRowMarginLeft");
			}
		}

		[ClientName("valueRowMarginRight")]
		public double ValueRowMarginRight
		{
			get { return _valueRowMarginRight; }
			set
			{
				_valueRowMarginRight = value;
				this.MarkDirty("ValueRowMarginRight");
			}
		}

		[ClientName("valueRowMarginTop")]
		public double ValueRowMarginTop
		{
			get { return _valueRowMarginTop; }
			set
			{
				_valueRowMarginTop = value;
				this.MarkDirty("ValueRowMarginTop");
			}
		}

		/// <summary>
		/// Starts false like every bool field, so a never-assigned description reads as not visible
		/// here.
		/// </summary>
		[ClientName("valueRowVisible")]
		public bool ValueRowVisible
		{
			get { return _valueRowVisible; }
			set
			{
				_valueRowVisible = value;
				this.MarkDirty("ValueRowVisible");
			}
		}

		/// <summary>
		/// Stored as given, null until assigned, with no fallback text supplied by this class.
		/// </summary>
		[ClientName("valueTextWhenMissingData")]
		public string ValueTextWhenMissingData
		{
			get { return _valueTextWhenMissingData; }
			set
			{
				_valueTextWhenMissingData = value;
				this.MarkDirty("ValueTextWhenMissingData");
			}
		}

		/// <summary>
		/// A bool kept beside the ValueTextColor string. Both are stored, and this class does not
		/// decide which one takes effect.
		/// </summary>
		[ClientName("valueTextUseSeriesColors")]
		public bool ValueTextUseSeriesColors
		{
			get { return _valueTextUseSeriesColors; }
			set
			{
				_valueTextUseSeriesColors = value;
				this.MarkDirty("ValueTextUseSeriesColors");
			}
		}

		[ClientName("valueTextMarginBottom")]
		public double ValueTextMarginBottom
		{
			get { return _valueTextMarginBottom; }
			set
			{
				_valueTextMarginBottom = value;
				this.MarkDirty("ValueTextMarginBottom");
			}
		}

		[ClientName("valueTextMarginLeft")]
		public double ValueTextMarginLeft
		{
			get { return _valueTextMarginLeft; }
			set
			{
				_valueTextMarginLeft = value;
				this.MarkDirty("ValueTextMarginLeft");
			}
		}

		[ClientName("valueTextMarginRight")]
		public double ValueTextMarginRight
		{
			get { return _valueTextMarginRight; }
			set
			{
				_valueTextMarginRight = value;
				this.MarkDirty("ValueTextMarginRight");
			}
		}

		[ClientName("valueTextMarginTop")]
		public double ValueTextMarginTop
		{
			get { return _valueTextMarginTop; }
			set
			{
				_valueTextMarginTop = value;
				this.MarkDirty("ValueTextMarginTop");
			}
		}

		[ClientName("valueTextColor")]
		public string ValueTextColor
		{
			get { return _valueTextColor; }
			set
			{
				_valueTextColor = value;
				this.MarkDirty("ValueTextColor");
			}
		}

		/// <summary>
		/// Each font is split into family, size, style and weight, each with its own property and
		/// its own MarkDirty call. Changing the family and setting the size to 14 therefore takes
		/// two assignments.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontFamily")]
		public string ValueTextFontFamily
		{
			get { return _valueTextFontFamily; }
			set
			{
				_valueTextFontFamily = value;
				this.MarkDirty("ValueTextFontFamily");
			}
		}

		/// <summary>
		/// Font size is a double with no minimum. A size that was never set reads as 0, the same as
		/// an explicit 0.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontSize")]
		public double ValueTextFontSize
		{
			get { return _valueTextFontSize; }
			set
			{
				_valueTextFontSize = value;
				this.MarkDirty("ValueTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("valueTextFontStyle")]
		public string ValueTextFontStyle
		{
			get { return _valueTextFontStyle; }
			set
			{
				_valueTextFontStyle = value;
				this.MarkDirty("ValueTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("valueTextFontWeight")]
		public string ValueTextFontWeight
		{
			get { return _valueTextFontWeight; }
			set
			{
				_valueTextFontWeight = value;
				this.MarkDirty("ValueTextFontWeight");
			}
		}

		/// <summary>
		/// Held separately from HeaderFormatSpecifiers; setting either one leaves the other
		/// untouched.
		/// </summary>
		[ClientName("headerFormatString")]
		public string HeaderFormatString
		{
			get { return _headerFormatString; }
			set
			{
				_headerFormatString = value;
				this.MarkDirty("HeaderFormatString");
			}
		}

		[ClientName("headerFormatSpecifiers")]
		public FormatSpecifierDescription[] HeaderFormatSpecifiers
		{
			get { return _headerFormatSpecifiers; }
			set
			{
				_headerFormatSpecifiers = value;
				this.MarkDirty("HeaderFormatSpecifiers");
			}
		}

		/// <summary>
		/// HeaderFormatCulture is separate from ValueFormatCulture, so setting one leaves the other
		/// unchanged.
		/// </summary>
		[ClientName("headerFormatCulture")]
		public string HeaderFormatCulture
		{
			get { return _headerFormatCulture; }
			set
			{
				_headerFormatCulture = value;
				this.MarkDirty("HeaderFormatCulture");
			}
		}

		/// <summary>
		/// The date and time patterns are two separate strings. Setting only the date leaves the
		/// time pattern as it was, null by default.
		/// </summary>
		[ClientName("headerFormatDate")]
		public string HeaderFormatDate
		{
			get { return _headerFormatDate; }
			set
			{
				_headerFormatDate = value;
				this.MarkDirty("HeaderFormatDate");
			}
		}

		[ClientName("headerFormatTime")]
		public string HeaderFormatTime
		{
			get { return _headerFormatTime; }
			set
			{
				_headerFormatTime = value;
				this.MarkDirty("HeaderFormatTime");
			}
		}

		/// <summary>
		/// Stored as given, with no formatting applied by this class.
		/// </summary>
		[ClientName("headerText")]
		public string HeaderText
		{
			get { return _headerText; }
			set
			{
				_headerText = value;
				this.MarkDirty("HeaderText");
			}
		}

		[ClientName("headerTextColor")]
		public string HeaderTextColor
		{
			get { return _headerTextColor; }
			set
			{
				_headerTextColor = value;
				this.MarkDirty("HeaderTextColor");
			}
		}

		[ClientName("headerTextMarginBottom")]
		public double HeaderTextMarginBottom
		{
			get { return _headerTextMarginBottom; }
			set
			{
				_headerTextMarginBottom = value;
				this.MarkDirty("HeaderTextMarginBottom");
			}
		}

		[ClientName("headerTextMarginLeft")]
		public double HeaderTextMarginLeft
		{
			get { return _headerTextMarginLeft; }
			set
			{
				_headerTextMarginLeft = value;
				this.MarkDirty("HeaderTextMarginLeft");
			}
		}

		[ClientName("headerTextMarginRight")]
		public double HeaderTextMarginRight
		{
			get { return _headerTextMarginRight; }
			set
			{
				_headerTextMarginRight = value;
				this.MarkDirty("HeaderTextMarginRight");
			}
		}

		[ClientName("headerTextMarginTop")]
		public double HeaderTextMarginTop
		{
			get { return _headerTextMarginTop; }
			set
			{
				_headerTextMarginTop = value;
				this.MarkDirty("HeaderTextMarginTop");
			}
		}

		[ClientName("headerRowMarginBottom")]
		public double HeaderRowMarginBottom
		{
			get { return _headerRowMarginBottom; }
			set
			{
				_headerRowMarginBottom = value;
				this.MarkDirty("HeaderRowMarginBottom");
			}
		}

		[ClientName("headerRowMarginLeft")]
		public double HeaderRowMarginLeft
		{
			get { return _headerRowMarginLeft; }
			set
			{
				_headerRowMarginLeft = value;
				this.MarkDirty("HeaderRowMarginLeft");
			}
		}

		[ClientName("headerRowMarginRight")]
		public double HeaderRowMarginRight
		{
			get { return _headerRowMarginRight; }
			set
			{
				_headerRowMarginRight = value;
				this.MarkDirty("HeaderRowMarginRight");
			}
		}

		[ClientName("headerRowMarginTop")]
		public double HeaderRowMarginTop
		{
			get { return _headerRowMarginTop; }
			set
			{
				_headerRowMarginTop = value;
				this.MarkDirty("HeaderRowMarginTop");
			}
		}

		/// <summary>
		/// Starts false like every bool field, and only this setter changes it.
		/// </summary>
		[ClientName("headerRowVisible")]
		public bool HeaderRowVisible
		{
			get { return _headerRowVisible; }
			set
			{
				_headerRowVisible = value;
				this.MarkDirty("HeaderRowVisible");
			}
		}

		[NativeProperty]
		[ClientName("headerTextFontFamily")]
		public string HeaderTextFontFamily
		{
			get { return _headerTextFontFamily; }
			set
			{
				_headerTextFontFamily = value;
				this.MarkDirty("HeaderTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("headerTextFontSize")]
		public double HeaderTextFontSize
		{
			get { return _headerTextFontSize; }
			set
			{
				_headerTextFontSize = value;
				this.MarkDirty("HeaderTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("headerTextFontStyle")]
		public string HeaderTextFontStyle
		{
			get { return _headerTextFontStyle; }
			set
			{
				_headerTextFontStyle = value;
				this.MarkDirty("HeaderTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("headerTextFontWeight")]
		public string HeaderTextFontWeight
		{
			get { return _headerTextFontWeight; }
			set
			{
				_headerTextFontWeight = value;
				this.MarkDirty("HeaderTextFontWeight");
			}
		}

		/// <summary>
		/// Independent of HeaderRowVisible and ValueRowVisible; this class does not enforce any
		/// combination of the row flags.
		/// </summary>
		[ClientName("groupRowVisible")]
		public bool GroupRowVisible
		{
			get { return _groupRowVisible; }
			set
			{
				_groupRowVisible = value;
				this.MarkDirty("GroupRowVisible");
			}
		}
		[ClientName("groupTextColor")]
		public string GroupTextColor
		{
			get { return _groupTextColor; }
			set
			{
				_groupTextColor = value;
				this.MarkDirty("GroupTextColor");
			}
		}

		[ClientName("groupTextMarginBottom")]
		public double GroupTextMarginBottom
		{
			get { return _groupTextMarginBottom; }
			set
			{
				_groupTextMarginBottom = value;
				this.MarkDirty("GroupTextMarginBottom");
			}
		}

		[ClientName("groupTextMarginLeft")]
		public double GroupTextMarginLeft
		{
			get { return _groupTextMarginLeft; }
			set
			{
				_groupTextMarginLeft = value;
				this.MarkDirty("GroupTextMarginLeft");
			}
		}

		[ClientName("groupTextMarginRight")]
		public double GroupTextMarginRight
		{
			get { return _groupTextMarginRight; }
			set
			{
				_groupTextMarginRight = value;
				this.MarkDirty("GroupTextMarginRight");
			}
		}

		[ClientName("groupTextMarginTop")]
		public double GroupTextMarginTop
		{
			get { return _groupTextMarginTop; }
			set
			{
				_groupTextMarginTop = value;
				this.MarkDirty("GroupTextMarginTop");
			}
		}

		[ClientName("groupRowMarginBottom")]
		public double GroupRowMarginBottom
		{
			get { return _groupRowMarginBottom; }
			set
			{
				_groupRowMarginBottom = value;
				this.MarkDirty("GroupRowMarginBottom");
			}
		}

		[ClientName("groupRowMarginLeft")]
		public double GroupRowMarginLeft
		{
			get { return _groupRowMarginLeft; }
			set
			{
				_groupRowMarginLeft = value;
				this.MarkDirty("GroupRowMarginLeft");
			}
		}

		[ClientName("groupRowMarginRight")]
		public double GroupRowMarginRight
		{
			get { return _groupRowMarginRight; }
			set
			{
				_groupRowMarginRight = value;
				this.MarkDirty("GroupRowMarginRight");
			}
		}

		[ClientName("groupRowMarginTop")]
		public double GroupRowMarginTop
		{
			get { return _groupRowMarginTop; }
			set
			{
				_groupRowMarginTop = value;
				this.MarkDirty("GroupRowMarginTop");
			}
		}

		[NativeProperty]
		[ClientName("groupTextFontFamily")]
		public string GroupTextFontFamily
		{
			get { return _groupTextFontFamily; }
			set
			{
				_groupTextFontFamily = value;
				this.MarkDirty("GroupTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("groupTextFontSize")]
		public double GroupTextFontSize
		{
			get { return _groupTextFontSize; }
			set
			{
				_groupTextFontSize = value;
				this.MarkDirty("GroupTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("groupTextFontStyle")]
		public string GroupTextFontStyle
		{
			get { return _groupTextFontStyle; }
			set
			{
				_groupTextFontStyle = value;
				this.MarkDirty("GroupTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("groupTextFontWeight")]
		public string GroupTextFontWeight
		{
			get { return _groupTextFontWeight; }
			set
			{
				_groupTextFontWeight = value;
				this.MarkDirty("GroupTextFontWeight");
			}
		}

		/// <summary>
		/// The summary title has its own color, separate from the value, label and units colors
		/// below.
		/// </summary>
		[ClientName("summaryTitleTextColor")]
		public string SummaryTitleTextColor
		{
			get { return _summaryTitleTextColor; }
			set
			{
				_summaryTitleTextColor = value;
				this.MarkDirty("SummaryTitleTextColor");
			}
		}

		[NativeProperty]
		[ClientName("summaryTitleTextFontFamily")]
		public string SummaryTitleTextFontFamily
		{
			get { return _summaryTitleTextFontFamily; }
			set
			{
				_summaryTitleTextFontFamily = value;
				this.MarkDirty("SummaryTitleTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("summaryTitleTextFontSize")]
		public double SummaryTitleTextFontSize
		{
			get { return _summaryTitleTextFontSize; }
			set
			{
				_summaryTitleTextFontSize = value;
				this.MarkDirty("SummaryTitleTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("summaryTitleTextFontStyle")]
		public string SummaryTitleTextFontStyle
		{
			get { return _summaryTitleTextFontStyle; }
			set
			{
				_summaryTitleTextFontStyle = value;
				this.MarkDirty("SummaryTitleTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("summaryTitleTextFontWeight")]
		public string SummaryTitleTextFontWeight
		{
			get { return _summaryTitleTextFontWeight; }
			set
			{
				_summaryTitleTextFontWeight = value;
				this.MarkDirty("SummaryTitleTextFontWeight");
			}
		}

		/// <summary>
		/// A free string with no check against any set of summary kinds.
		/// </summary>
		[ClientName("summaryType")]
		public string SummaryType
		{
			get { return _summaryType; }
			set
			{
				_summaryType = value;
				this.MarkDirty("SummaryType");
			}
		}

		/// <summary>
		/// Stored next to SummaryLabelText and SummaryUnitsText, and none of the three is derived
		/// from another.
		/// </summary>
		[ClientName("summaryTitleText")]
		public string SummaryTitleText
		{
			get { return _summaryTitleText; }
			set
			{
				_summaryTitleText = value;
				this.MarkDirty("SummaryTitleText");
			}
		}

		[ClientName("summaryTitleTextMarginBottom")]
		public double SummaryTitleTextMarginBottom
		{
			get { return _summaryTitleTextMarginBottom; }
			set
			{
				_summaryTitleTextMarginBottom = value;
				this.MarkDirty("SummaryTitleTextMarginBottom");
			}
		}

		[ClientName("summaryTitleTextMarginLeft")]
		public double SummaryTitleTextMarginLeft
		{
			get { return _summaryTitleTextMarginLeft; }
			set
			{
				_summaryTitleTextMarginLeft = value;
				this.MarkDirty("SummaryTitleTextMarginLeft");
			}
		}

		[ClientName("summaryTitleTextMarginRight")]
		public double SummaryTitleTextMarginRight
		{
			get { return _summaryTitleTextMarginRight; }
			set
			{
				_summaryTitleTextMarginRight = value;
				this.MarkDirty("SummaryTitleTextMarginRight");
			}
		}

		[ClientName("summaryTitleTextMarginTop")]
		public double SummaryTitleTextMarginTop
		{
			get { return _summaryTitleTextMarginTop; }
			set
			{
				_summaryTitleTextMarginTop = value;
				this.MarkDirty("SummaryTitleTextMarginTop");
			}
		}

		/// <summary>
		/// These row margins are separate from the title text margins above, so the two sets do not
		/// affect each other here.
		/// </summary>
		[ClientName("summaryRowMarginBottom")]
		public double SummaryRowMarginBottom
		{
			get { return _summaryRowMarginBottom; }
			set
			{
				_summaryRowMarginBottom = value;
				this.MarkDirty("SummaryRowMarginBottom");
			}
		}

		[ClientName("summaryRowMarginLeft")]
		public double SummaryRowMarginLeft
		{
			get { return _summaryRowMarginLeft; }
			set
			{
				_summaryRowMarginLeft = value;
				this.MarkDirty("SummaryRowMarginLeft");
			}
		}

		[ClientName("summaryRowMarginRight")]
		public double SummaryRowMarginRight
		{
			get { return _summaryRowMarginRight; }
			set
			{
				_summaryRowMarginRight = value;
				this.MarkDirty("SummaryRowMarginRight");
			}
		}
		
		[ClientName("summaryRowMarginTop")]
		public double SummaryRowMarginTop
		{
			get { return _summaryRowMarginTop; }
			set
			{
				_summaryRowMarginTop = value;
				this.MarkDirty("SummaryRowMarginTop");
			}
		}

		/// <summary>
		/// Summary value text has color and font properties but no margins or text of its own in
		/// this class.
		/// </summary>
		[ClientName("summaryValueTextColor")]
		public string SummaryValueTextColor
		{
			get { return _summaryValueTextColor; }
			set
			{
				_summaryValueTextColor = value;
				this.MarkDirty("SummaryValueTextColor");
			}
		}

		[NativeProperty]
		[ClientName("summaryValueTextFontFamily")]
		public string SummaryValueTextFontFamily
		{
			get { return _summaryValueTextFontFamily; }
			set
			{
				_summaryValueTextFontFamily = value;
				this.MarkDirty("SummaryValueTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("summaryValueTextFontSize")]
		public double SummaryValueTextFontSize
		{
			get { return _summaryValueTextFontSize; }
			set
			{
				_summaryValueTextFontSize = value;
				this.MarkDirty("SummaryValueTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("summaryValueTextFontStyle")]
		public string SummaryValueTextFontStyle
		{
			get { return _summaryValueTextFontStyle; }
			set
			{
				_summaryValueTextFontStyle = value;
				this.MarkDirty("SummaryValueTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("summaryValueTextFontWeight")]
		public string SummaryValueTextFontWeight
		{
			get { return _summaryValueTextFontWeight; }
			set
			{
				_summaryValueTextFontWeight = value;
				this.MarkDirty("SummaryValueTextFontWeight");
			}
		}

		/// <summary>
		/// Holds only the label string; its font and color are set through the properties that
		/// follow.
		/// </summary>
		[ClientName("summaryLabelText")]
		public string SummaryLabelText
		{
			get { return _summaryLabelText; }
			set
			{
				_summaryLabelText = value;
				this.MarkDirty("SummaryLabelText");
			}
		}

		[ClientName("summaryLabelTextColor")]
		public string SummaryLabelTextColor
		{
			get { return _summaryLabelTextColor; }
			set
			{
				_summaryLabelTextColor = value;
				this.MarkDirty("SummaryLabelTextColor");
			}
		}

		[NativeProperty]
		[ClientName("summaryLabelTextFontFamily")]
		public string SummaryLabelTextFontFamily
		{
			get { return _summaryLabelTextFontFamily; }
			set
			{
				_summaryLabelTextFontFamily = value;
				this.MarkDirty("SummaryLabelTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("summaryLabelTextFontSize")]
		public double SummaryLabelTextFontSize
		{
			get { return _summaryLabelTextFontSize; }
			set
			{
				_summaryLabelTextFontSize = value;
				this.MarkDirty("SummaryLabelTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("summaryLabelTextFontStyle")]
		public string SummaryLabelTextFontStyle
		{
			get { return _summaryLabelTextFontStyle; }
			set
			{
				_summaryLabelTextFontStyle = value;
				this.MarkDirty("SummaryLabelTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("summaryLabelTextFontWeight")]
		public string SummaryLabelTextFontWeight
		{
			get { return _summaryLabelTextFontWeight; }
			set
			{
				_summaryLabelTextFontWeight = value;
				this.MarkDirty("SummaryLabelTextFontWeight");
			}
		}

		/// <summary>
		/// SummaryUnitsText and UnitsText are separate fields, and setting one does not fill the
		/// other.
		/// </summary>
		[ClientName("summaryUnitsText")]
		public string SummaryUnitsText
		{
			get { return _summaryUnitsText; }
			set
			{
				_summaryUnitsText = value;
				this.MarkDirty("SummaryUnitsText");
			}
		}

		[ClientName("summaryUnitsTextColor")]
		public string SummaryUnitsTextColor
		{
			get { return _summaryUnitsTextColor; }
			set
			{
				_summaryUnitsTextColor = value;
				this.MarkDirty("SummaryUnitsTextColor");
			}
		}

		[NativeProperty]
		[ClientName("summaryUnitsTextFontFamily")]
		public string SummaryUnitsTextFontFamily
		{
			get { return _summaryUnitsTextFontFamily; }
			set
			{
				_summaryUnitsTextFontFamily = value;
				this.MarkDirty("SummaryUnitsTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("summaryUnitsTextFontSize")]
		public double SummaryUnitsTextFontSize
		{
			get { return _summaryUnitsTextFontSize; }
			set
			{
				_summaryUnitsTextFontSize = value;
				this.MarkDirty("SummaryUnitsTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("summaryUnitsTextFontStyle")]
		public string SummaryUnitsTextFontStyle
		{
			get { return _summaryUnitsTextFontStyle; }
			set
			{
				_summaryUnitsTextFontStyle = value;
				this.MarkDirty("SummaryUnitsTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("summaryUnitsTextFontWeight")]
		public string SummaryUnitsTextFontWeight
		{
			get { return _summaryUnitsTextFontWeight; }
			set
			{
				_summaryUnitsTextFontWeight = value;
				this.MarkDirty("SummaryUnitsTextFontWeight");
			}
		}

		/// <summary>
		/// Badge margins are separate from the value, header, group and summary margins, and none
		/// of them inherit from another here.
		/// </summary>
		[ClientName("badgeMarginBottom")]
		public double BadgeMarginBottom
		{
			get { return _badgeMarginBottom; }
			set
			{
				_badgeMarginBottom = value;
				this.MarkDirty("BadgeMarginBottom");
			}
		}

		[ClientName("badgeMarginLeft")]
		public double BadgeMarginLeft
		{
			get { return _badgeMarginLeft; }
			set
			{
				_badgeMarginLeft = value;
				this.MarkDirty("BadgeMarginLeft");
			}
		}

		[ClientName("badgeMarginRight")]
		public double BadgeMarginRight
		{
			get { return _badgeMarginRight; }
			set
			{
				_badgeMarginRight = value;
				this.MarkDirty("BadgeMarginRight");
			}
		}

		[ClientName("badgeMarginTop")]
		public double BadgeMarginTop
		{
			get { return _badgeMarginTop; }
			set
			{
				_badgeMarginTop = value;
				this.MarkDirty("BadgeMarginTop");
			}
		}

		/// <summary>
		/// Any string is accepted, null included, with no mapping to a shape type at this level.
		/// </summary>
		[ClientName("badgeShape")]
		public string BadgeShape
		{
			get { return _badgeShape; }
			set
			{
				_badgeShape = value;
				this.MarkDirty("BadgeShape");
			}
		}

		/// <summary>
		/// Set independently of TargetCursorPositionY, so a change to both coordinates produces two
		/// MarkDirty calls.
		/// </summary>
		[ClientName("targetCursorPositionX")]
		public double TargetCursorPositionX
		{
			get { return _targetCursorPositionX; }
			set
			{
				_targetCursorPositionX = value;
				this.MarkDirty("TargetCursorPositionX");
			}
		}

		[ClientName("targetCursorPositionY")]
		public double TargetCursorPositionY
		{
			get { return _targetCursorPositionY; }
			set
			{
				_targetCursorPositionY = value;
				this.MarkDirty("TargetCursorPositionY");
			}
		}

		/// <summary>
		/// Holds only a string; this class never resolves it to a target.
		/// </summary>
		[ClientName("targetRef")]
		public string TargetRef
		{
			get { return _targetRef; }
			set
			{
				_targetRef = value;
				this.MarkDirty("TargetRef");
			}
		}

		/// <summary>
		/// A free string, not checked against any set of modes.
		/// </summary>
		[ClientName("unitsDisplayMode")]
		public string UnitsDisplayMode
		{
			get { return _unitsDisplayMode; }
			set
			{
				_unitsDisplayMode = value;
				this.MarkDirty("UnitsDisplayMode");
			}
		}

		/// <summary>
		/// Stored as given and kept apart from SummaryUnitsText.
		/// </summary>
		[ClientName("unitsText")]
		public string UnitsText
		{
			get { return _unitsText; }
			set
			{
				_unitsText = value;
				this.MarkDirty("UnitsText");
			}
		}

		[ClientName("unitsTextColor")]
		public string UnitsTextColor
		{
			get { return _unitsTextColor; }
			set
			{
				_unitsTextColor = value;
				this.MarkDirty("UnitsTextColor");
			}
		}

		[ClientName("unitsTextMarginBottom")]
		public double UnitsTextMarginBottom
		{
			get { return _unitsTextMarginBottom; }
			set
			{
				_unitsTextMarginBottom = value;
				this.MarkDirty("UnitsTextMarginBottom");
			}
		}

		[ClientName("unitsTextMarginLeft")]
		public double UnitsTextMarginLeft
		{
			get { return _unitsTextMarginLeft; }
			set
			{
				_unitsTextMarginLeft = value;
				this.MarkDirty("UnitsTextMarginLeft");
			}
		}

		[ClientName("unitsTextMarginRight")]
		public double UnitsTextMarginRight
		{
			get { return _unitsTextMarginRight; }
			set
			{
				_unitsTextMarginRight = value;
				this.MarkDirty("UnitsTextMarginRight");
			}
		}

		[ClientName("unitsTextMarginTop")]
		public double UnitsTextMarginTop
		{
			get { return _unitsTextMarginTop; }
			set
			{
				_unitsTextMarginTop = value;
				this.MarkDirty("UnitsTextMarginTop");
			}
		}

		[NativeProperty]
		[ClientName("unitsTextFontFamily")]
		public string UnitsTextFontFamily
		{
			get { return _unitsTextFontFamily; }
			set
			{
				_unitsTextFontFamily = value;
				this.MarkDirty("UnitsTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("unitsTextFontSize")]
		public double UnitsTextFontSize
		{
			get { return _unitsTextFontSize; }
			set
			{
				_unitsTextFontSize = value;
				this.MarkDirty("UnitsTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("unitsTextFontStyle")]
		public string UnitsTextFontStyle
		{
			get { return _unitsTextFontStyle; }
			set
			{
				_unitsTextFontStyle = value;
				this.MarkDirty("UnitsTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("unitsTextFontWeight")]
		public string UnitsTextFontWeight
		{
			get { return _unitsTextFontWeight; }
			set
			{
				_unitsTextFontWeight = value;
				this.MarkDirty("UnitsTextFontWeight");
			}
		}

		/// <summary>
		/// There is no title text property here, only the title's margins, color and font fields.
		/// </summary>
		[ClientName("titleTextMarginBottom")]
		public double TitleTextMarginBottom
		{
			get { return _titleTextMarginBottom; }
			set
			{
				_titleTextMarginBottom = value;
				this.MarkDirty("TitleTextMarginBottom");
			}
		}

		[ClientName("titleTextMarginLeft")]
		public double TitleTextMarginLeft
		{
			get { return _titleTextMarginLeft; }
			set
			{
				_titleTextMarginLeft = value;
				this.MarkDirty("TitleTextMarginLeft");
			}
		}

		[ClientName("titleTextMarginRight")]
		public double TitleTextMarginRight
		{
			get { return _titleTextMarginRight; }
			set
			{
				_titleTextMarginRight = value;
				this.MarkDirty("TitleTextMarginRight");
			}
		}

		[ClientName("titleTextMarginTop")]
		public double TitleTextMarginTop
		{
			get { return _titleTextMarginTop; }
			set
			{
				_titleTextMarginTop = value;
				this.MarkDirty("TitleTextMarginTop");
			}
		}

		[ClientName("titleTextColor")]
		public string TitleTextColor
		{
			get { return _titleTextColor; }
			set
			{
				_titleTextColor = value;
				this.MarkDirty("TitleTextColor");
			}
		}

		[NativeProperty]
		[ClientName("titleTextFontFamily")]
		public string TitleTextFontFamily
		{
			get { return _titleTextFontFamily; }
			set
			{
				_titleTextFontFamily = value;
				this.MarkDirty("TitleTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("titleTextFontSize")]
		public double TitleTextFontSize
		{
			get { return _titleTextFontSize; }
			set
			{
				_titleTextFontSize = value;
				this.MarkDirty("TitleTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("titleTextFontStyle")]
		public string TitleTextFontStyle
		{
			get { return _titleTextFontStyle; }
			set
			{
				_titleTextFontStyle = value;
				this.MarkDirty("TitleTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("titleTextFontWeight")]
		public string TitleTextFontWeight
		{
			get { return _titleTextFontWeight; }
			set
			{
				_titleTextFontWeight = value;
				this.MarkDirty("TitleTextFontWeight");
			}
		}

		/// <summary>
		/// A free string; nothing here links it to the label text fields that follow.
		/// </summary>
		[ClientName("labelDisplayMode")]
		public string LabelDisplayMode
		{
			get { return _labelDisplayMode; }
			set
			{
				_labelDisplayMode = value;
				this.MarkDirty("LabelDisplayMode");
			}
		}

		[ClientName("labelTextColor")]
		public string LabelTextColor
		{
			get { return _labelTextColor; }
			set
			{
				_labelTextColor = value;
				this.MarkDirty("LabelTextColor");
			}
		}

		[ClientName("labelTextMarginBottom")]
		public double LabelTextMarginBottom
		{
			get { return _labelTextMarginBottom; }
			set
			{
				_labelTextMarginBottom = value;
				this.MarkDirty("LabelTextMarginBottom");
			}
		}

		[ClientName("labelTextMarginLeft")]
		public double LabelTextMarginLeft
		{
			get { return _labelTextMarginLeft; }
			set
			{
				_labelTextMarginLeft = value;
				this.MarkDirty("LabelTextMarginLeft");
			}
		}

		[ClientName("labelTextMarginRight")]
		public double LabelTextMarginRight
		{
			get { return _labelTextMarginRight; }
			set
			{
				_labelTextMarginRight = value;
				this.MarkDirty("LabelTextMarginRight");
			}
		}

		[ClientName("labelTextMarginTop")]
		public double LabelTextMarginTop
		{
			get { return _labelTextMarginTop; }
			set
			{
				_labelTextMarginTop = value;
				this.MarkDirty("LabelTextMarginTop");
			}
		}

		[NativeProperty]
		[ClientName("labelTextFontFamily")]
		public string LabelTextFontFamily
		{
			get { return _labelTextFontFamily; }
			set
			{
				_labelTextFontFamily = value;
				this.MarkDirty("LabelTextFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("labelTextFontSize")]
		public double LabelTextFontSize
		{
			get { return _labelTextFontSize; }
			set
			{
				_labelTextFontSize = value;
				this.MarkDirty("LabelTextFontSize");
			}
		}

		[NativeProperty]
		[ClientName("labelTextFontStyle")]
		public string LabelTextFontStyle
		{
			get { return _labelTextFontStyle; }
			set
			{
				_labelTextFontStyle = value;
				this.MarkDirty("LabelTextFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("labelTextFontWeight")]
		public string LabelTextFontWeight
		{
			get { return _labelTextFontWeight; }
			set
			{
				_labelTextFontWeight = value;
				this.MarkDirty("LabelTextFontWeight");
			}
		}

		/// <summary>
		/// Like ActualPixelScalingRatio, it starts at 0 with no range check, and the two are never
		/// synchronized.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get { return _pixelScalingRatio; }
			set
			{
				_pixelScalingRatio = value;
				this.MarkDirty("PixelScalingRatio");
			}
		}

		/// <summary>
		/// Holds only a string. This class never invokes or resolves what it names, and the
		/// ClientName used here keeps the Ref suffix.
		/// </summary>
		[NativeProperty]
		[ClientName("calculateColumnSummaryRef")]
		public string CalculateColumnSummaryRef
		{
			get { return _calculateColumnSummary; }
			set
			{
				_calculateColumnSummary = value;
				this.MarkDirty("CalculateColumnSummaryRef");
			}
		}

		/// <summary>
		/// This is the first of the style Ref properties, one each for the header, group, series
		/// and summary rows and for the series and summary columns, all stored as plain strings.
		/// </summary>
		[NativeProperty]
		[ClientName("styleHeaderRowRef")]
		public string StyleHeaderRowRef
		{
			get { return _styleHeaderRow; }
			set
			{
				_styleHeaderRow = value;
				this.MarkDirty("StyleHeaderRowRef");
			}
		}

		[NativeProperty]
		[ClientName("styleGroupRowRef")]
		public string StyleGroupRowRef
		{
			get { return _styleGroupRow; }
			set
			{
				_styleGroupRow = value;
				this.MarkDirty("StyleGroupRowRef");
			}
		}

		[NativeProperty]
		[ClientName("styleSeriesRowRef")]
		public string StyleSeriesRowRef
		{
			get { return _styleSeriesRow; }
			set
			{
				_styleSeriesRow = value;
				this.MarkDirty("StyleSeriesRowRef");
			}
		}

		[NativeProperty]
		[ClientName("styleSummaryRowRef")]
		public string StyleSummaryRowRef
		{
			get { return _styleSummaryRow; }
			set
			{
				_styleSummaryRow = value;
				this.MarkDirty("StyleSummaryRowRef");
			}
		}

		[NativeProperty]
		[ClientName("styleSeriesColumnRef")]
		public string StyleSeriesColumnRef
		{
			get { return _styleSeriesColumn; }
			set
			{
				_styleSeriesColumn = value;
				this.MarkDirty("StyleSeriesColumnRef");
			}
		}

		/// <summary>
		/// Follows the same rule as the other Ref setters: MarkDirty receives the property name
		/// with its Ref suffix, not the backing field's name.
		/// </summary>
		[NativeProperty]
		[ClientName("styleSummaryColumnRef")]
		public string StyleSummaryColumnRef
		{
			get { return _styleSummaryColumn; }
			set
			{
				_styleSummaryColumn = value;
				this.MarkDirty("StyleSummaryColumnRef");
			}
		}

		/// <summary>
		/// Unlike the properties above, Width and Height carry no ClientName attribute, yet their
		/// setters still call MarkDirty with "Width" and "Height".
		/// </summary>
		public string Width
		{
			get { return _width; }
			set
			{
				_width = value;
				this.MarkDirty("Width");
			}
		}

		/// <summary>
		/// Set independently of Width, so resizing both dimensions takes two assignments and two
		/// MarkDirty calls.
		/// </summary>
		public string Height
		{
			get { return _height; }
			set
			{
				_height = value;
				this.MarkDirty("Height");
			}
		}

		#endregion // Properties
	}
}
