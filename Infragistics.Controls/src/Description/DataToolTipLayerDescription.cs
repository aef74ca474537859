using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Describes a layer that shows annotations containing fields from data objects.
	/// </summary>
	[DontHideAttribute]
    [DontObfuscate]
    public class DataToolTipLayerDescription : AnnotationLayerDescription
    {

        /// <summary>
		/// Gets the type name for this type.
		/// </summary>
        public override string Type
        {
            get
            {
                return "DataToolTipLayer";
            }
        }

        /// <summary>
        /// Constructs a new DataToolTipLayerDescription.
        /// </summary>
        public DataToolTipLayerDescription() { }

        private string _targetAxisRef;
        /// <summary>
        /// Returns or sets the reference to the target axis.
        /// </summary>
        [ClientName("targetAxisRef")]
        
        public string TargetAxisRef
        {
            get
            {
                return this._targetAxisRef;
            }
            set
            {
                this._targetAxisRef = value;
                this.MarkDirty("TargetAxisRef");
            }
        }
        
        
        private bool _useInterpolation;
        /// <summary>
        /// Returns or sets a value indicating whether to interpolate data tooltip values.
        /// </summary>
        [ClientName("useInterpolation")]
        
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;
            }
            set
            {
                this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
            }
        }
        
        
        private string _groupingMode;
        /// <summary>
        /// Returns or sets the grouping mode for the annotation items.
        /// </summary>
        [ClientName("groupingMode")]
        
        public string GroupingMode
        {
            get
            {
                return this._groupingMode;
            }
            set
            {
                this._groupingMode = value;
                this.MarkDirty("GroupingMode");
            }
        }

        private string _actualGroupingMode;
        /// <summary>
        /// Returns or sets the actual grouping mode used by the annotation items.
        /// </summary>
        [ClientName("actualGroupingMode")]
        
        public string ActualGroupingMode
        {
            get
            {
                return this._actualGroupingMode;
            }
            set
            {
                this._actualGroupingMode = value;
                this.MarkDirty("ActualGroupingMode");
            }
        }

        private double _positionOffsetX;
        /// <summary>
        /// Returns or sets the offset from the X position of the tooltip to the X position of the data marker.
        /// </summary>
        [ClientName("positionOffsetX")]
        
        public double PositionOffsetX
        {
            get
            {
                return this._positionOffsetX;
            }
            set
            {
                this._positionOffsetX = value;
                this.MarkDirty("PositionOffsetX");
            }
        }

        private double _positionOffsetY;
        /// <summary>
        /// Returns or sets the offset from the Y position of the tooltip to the Y position of the data marker.
        /// </summary>
        [ClientName("positionOffsetY")]
        
        public double PositionOffsetY
        {
            get
            {
                return this._positionOffsetY;
            }
            set
            {
                this._positionOffsetY = value;
                this.MarkDirty("PositionOffsetY");
            }
        }

        private double _defaultPositionOffsetX;
        /// <summary>
        /// Returns or sets the default for the PositionOffsetX property.
        /// </summary>
        [ClientName("defaultPositionOffsetX")]
        
        public double DefaultPositionOffsetX
        {
            get
            {
                return this._defaultPositionOffsetX;
            }
            set
            {
                this._defaultPositionOffsetX = value;
                this.MarkDirty("DefaultPositionOffsetX");
            }
        }

        private double _defaultPositionOffsetY;
        /// <summary>
        /// Returns or sets the default for the PositionOffsetY property.
        /// </summary>
        [ClientName("defaultPositionOffsetY")]
        
        public double DefaultPositionOffsetY
        {
            get
            {
                return this._defaultPositionOffsetY;
            }
            set
            {
                this._defaultPositionOffsetY = value;
                this.MarkDirty("DefaultPositionOffsetY");
            }
        }

        private string _groupedPositionModeX;
        /// <summary>
        /// Returns or sets how to position annotation items belonging to the same group on the x axis.
        /// </summary>
        [ClientName("groupedPositionModeX")]
        
        public string GroupedPositionModeX
        {
            get
            {
                return this._groupedPositionModeX;
            }
            set
            {
                this._groupedPositionModeX = value;
                this.MarkDirty("GroupedPositionModeX");
            }
        }

        private string _actualGroupedPositionModeX;
        /// <summary>
        /// Returns or sets the actual mode used by the annotation items belonging to the same group on the x axis. 
        /// </summary>
        [ClientName("actualGroupedPositionModeX")]
        
        public string ActualGroupedPositionModeX
        {
            get
            {
                return this._actualGroupedPositionModeX;
            }
            set
            {
                this._actualGroupedPositionModeX = value;
                this.MarkDirty("ActualGroupedPositionModeX");
            }
        }
        
        private string _groupedPositionModeY;
        /// <summary>
        /// Returns or sets how to position annotation items belonging to the same group on the y axis.
        /// </summary> 
        [ClientName("groupedPositionModeY")]
        
        public string GroupedPositionModeY
        {
            get
            {
                return this._groupedPositionModeY;
            }
            set
            {
                this._groupedPositionModeY = value;
                this.MarkDirty("GroupedPositionModeY");
            }
        }

        private string _actualGroupedPositionModeY;
        /// <summary>
        /// Returns or sets the actual mode used by the annotation items belonging to the same group on the y axis. 
        /// </summary> 
        [ClientName("actualGroupedPositionModeY")]
        
        public string ActualGroupedPositionModeY
        {
            get
            {
                return this._actualGroupedPositionModeY;
            }
            set
            {
                this._actualGroupedPositionModeY = value;
                this.MarkDirty("ActualGroupedPositionModeY");
            }
        }
        
        private bool _shouldUpdateWhenSeriesDataChanges;
        /// <summary>
        /// Gets or sets whether the data tooltips should update when the data in the series changes.
        /// </summary>
        [ClientName("shouldUpdateWhenSeriesDataChanges")]
        
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return this._shouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                this._shouldUpdateWhenSeriesDataChanges = value;
                this.MarkDirty("ShouldUpdateWhenSeriesDataChanges");
            }
        }
        
        private string[] _includedSeries;
	    /// <summary>
		/// Returns or sets the names of the series to include in the data tooltip.
		/// </summary>
        [ClientName("includedSeries")]
        
	    public string[] IncludedSeries
	    {
	        get
	        {
	            return this._includedSeries;
	        }
	        set
	        {
	            this._includedSeries = value;
	            this.MarkDirty("IncludedSeries");
	        }
	    }

        private string[] _excludedSeries;
	    /// <summary>
		/// Returns or sets the names of the series to exclude from the data tooltip.
		/// </summary>
        [ClientName("excludedSeries")]
        
	    public string[] ExcludedSeries
	    {
	        get
	        {
	            return this._excludedSeries;
	        }
	        set
	        {
	            this._excludedSeries = value;
	            this.MarkDirty("ExcludedSeries");
	        }
	    }

        private string[] _includedColumns;
	    /// <summary>
		/// Returns or sets the column names to include in the data tooltip.
		/// </summary>
        [ClientName("includedColumns")]
        
	    public string[] IncludedColumns
	    {
	        get
	        {
	            return this._includedColumns;
	        }
	        set
	        {
	            this._includedColumns = value;
	            this.MarkDirty("IncludedColumns");
	        }
	    }

        private string[] _excludedColumns;
	    /// <summary>
		/// Returns or sets the column names to exclude from the data tooltip.
		/// </summary>
        [ClientName("excludedColumns")]
        
	    public string[] ExcludedColumns
	    {
	        get
	        {
	            return this._excludedColumns;
	        }
	        set
	        {
	            this._excludedColumns = value;
	            this.MarkDirty("ExcludedColumns");
	        }
	    }

		private string _valueFormatAbbreviation;
		/// <summary>
		/// Gets or sets the abbreviation appended after the abbreviation number.
		/// </summary>
		[ClientName("valueFormatAbbreviation")]
		
		public string ValueFormatAbbreviation
		{
			get
			{
				return this._valueFormatAbbreviation;
			}
			set
			{
				this._valueFormatAbbreviation = value;
				this.MarkDirty("ValueFormatAbbreviation");
			}
		}

		private int _valueFormatMaxFractions;
		/// <summary>
		/// Returns or sets the maximum number of decimal places to use when displaying numbers.
		/// </summary>
		[ClientName("valueFormatMaxFractions")]
		
		public int ValueFormatMaxFractions
		{
			get
			{
				return this._valueFormatMaxFractions;
			}
			set
			{
				this._valueFormatMaxFractions = value;
				this.MarkDirty("ValueFormatMaxFractions");
			}
		}

		private int _valueFormatMinFractions;
		/// <summary>
		/// Returns or sets the minimum number of decimal places to use when displaying numbers.
		/// </summary>
		[ClientName("valueFormatMinFractions")]
		
		public int ValueFormatMinFractions
		{
			get
			{
				return this._valueFormatMinFractions;
			}
			set
			{
				this._valueFormatMinFractions = value;
				this.MarkDirty("ValueFormatMinFractions");
			}
		}

		private string _valueFormatMode;
		/// <summary>
		/// Gets or sets the mode to be used by the format when displaying numbers.
		/// </summary>
		[ClientName("valueFormatMode")]
		
		public string ValueFormatMode
		{
			get
			{
				return this._valueFormatMode;
			}
			set
			{
				this._valueFormatMode = value;
				this.MarkDirty("ValueFormatMode");
			}
		}

		private string _valueFormatCulture;
		/// <summary>
		/// Returns or sets the string representing the locale to be used for formatting.
		/// </summary>
		[ClientName("valueFormatCulture")]
		
		public string ValueFormatCulture
		{
			get
			{
				return this._valueFormatCulture;
			}
			set
			{
				this._valueFormatCulture = value;
				this.MarkDirty("ValueFormatCulture");
			}
		}

		private bool _valueFormatUseGrouping;
		/// <summary>
		/// Returns or sets whether to use the thousands grouping separator when displaying numbers.
		/// </summary>
		[ClientName("valueFormatUseGrouping")]
		
		public bool ValueFormatUseGrouping
		{
			get
			{
				return this._valueFormatUseGrouping;
			}
			set
			{
				this._valueFormatUseGrouping = value;
				this.MarkDirty("ValueFormatUseGrouping");
			}
		}

		private string _valueFormatString;
		/// <summary>
		/// Gets or sets the format string containing static text and format specifiers.
		/// </summary>
		[ClientName("valueFormatString")]
		
		public string ValueFormatString
		{
			get
			{
				return this._valueFormatString;
			}
			set
			{
				this._valueFormatString = value;
				this.MarkDirty("ValueFormatString");
			}
		}

		private FormatSpecifierDescription[] _valueFormatSpecifiers;
		/// <summary>
		/// Gets or sets the collection of specifiers to use with the format string.
		/// </summary>
		[ClientName("valueFormatSpecifiers")]
		
		public FormatSpecifierDescription[] ValueFormatSpecifiers
		{
			get
			{
				return this._valueFormatSpecifiers;
			}
			set
			{
				this._valueFormatSpecifiers = value;
				this.MarkDirty("ValueFormatSpecifiers");
			}
		}

		private double _valueRowMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the value row.
		/// </summary>
		[ClientName("valueRowMarginBottom")]
		
		public double ValueRowMarginBottom
		{
			get
			{
				return this._valueRowMarginBottom;
			}
			set
			{
				this._valueRowMarginBottom = value;
				this.MarkDirty("ValueRowMarginBottom");
			}
		}

		private double _valueRowMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the value row.
		/// </summary>
		[ClientName("valueRowMarginLeft")]
		
		public double ValueRowMarginLeft
		{
			get
			{
				return this._valueRowMarginLeft;
			}
			set
			{
				this._valueRowMarginLeft = value;
				this.MarkDirty("ValueRowMarginLeft");
			}
		}

		private double _valueRowMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the value row.
		/// </summary>
		[ClientName("valueRowMarginRight")]
		
		public double ValueRowMarginRight
		{
			get
			{
				return this._valueRowMarginRight;
			}
			set
			{
				this._valueRowMarginRight = value;
				this.MarkDirty("ValueRowMarginRight");
			}
		}

		private double _valueRowMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the value row.
		/// </summary>
		[ClientName("valueRowMarginTop")]
		
		public double ValueRowMarginTop
		{
			get
			{
				return this._valueRowMarginTop;
			}
			set
			{
				this._valueRowMarginTop = value;
				this.MarkDirty("ValueRowMarginTop");
			}
		}

		private bool _valueRowVisible;
		/// <summary>
		/// Returns or sets whether the tooltip should display the value row.
		/// </summary>
		[ClientName("valueRowVisible")]
		
		public bool ValueRowVisible
		{
			get
			{
				return this._valueRowVisible;
			}
			set
			{
				this._valueRowVisible = value;
				this.MarkDirty("ValueRowVisible");
			}
		}

		private string _valueTextWhenMissingData;
		/// <summary>
		/// Returns or sets the text value which will be displayed when a value is missing and the data tooltip displays the data item.
		/// </summary>
		[ClientName("valueTextWhenMissingData")]
		
		public string ValueTextWhenMissingData
		{
			get
			{
				return this._valueTextWhenMissingData;
			}
			set
			{
				this._valueTextWhenMissingData = value;
				this.MarkDirty("ValueTextWhenMissingData");
			}
		}

		private bool _valueTextUseSeriesColors;
		/// <summary>
		/// Returns or sets a value indicating whether to use the brush of the data item the data tooltip displays items for as the foreground brush of the value text.
		/// </summary>
		[ClientName("valueTextUseSeriesColors")]
		
		public bool ValueTextUseSeriesColors
		{
			get
			{
				return this._valueTextUseSeriesColors;
			}
			set
			{
				this._valueTextUseSeriesColors = value;
				this.MarkDirty("ValueTextUseSeriesColors");
			}
		}

		private double _valueTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the value text.
		/// </summary>
		[ClientName("valueTextMarginBottom")]
		
		public double ValueTextMarginBottom
		{
			get
			{
				return this._valueTextMarginBottom;
			}
			set
			{
				this._valueTextMarginBottom = value;
				this.MarkDirty("ValueTextMarginBottom");
			}
		}

		private double _valueTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the value text.
		/// </summary>
		[ClientName("valueTextMarginLeft")]
		
		public double ValueTextMarginLeft
		{
			get
			{
				return this._valueTextMarginLeft;
			}
			set
			{
				this._valueTextMarginLeft = value;
				this.MarkDirty("ValueTextMarginLeft");
			}
		}

		private double _valueTextMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the value text.
		/// </summary>
		[ClientName("valueTextMarginRight")]
		
		public double ValueTextMarginRight
		{
			get
			{
				return this._valueTextMarginRight;
			}
			set
			{
				this._valueTextMarginRight = value;
				this.MarkDirty("ValueTextMarginRight");
			}
		}

		private double _valueTextMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the value text.
		/// </summary>
		[ClientName("valueTextMarginTop")]
		
		public double ValueTextMarginTop
		{
			get
			{
				return this._valueTextMarginTop;
			}
			set
			{
				this._valueTextMarginTop = value;
				this.MarkDirty("ValueTextMarginTop");
			}
		}

		private string _valueTextColor;
		/// <summary>
		/// Returns or sets the color of the value text.
		/// </summary>
		[ClientName("valueTextColor")]
		
		public string ValueTextColor
		{
			get
			{
				return this._valueTextColor;
			}
			set
			{
				this._valueTextColor = value;
				this.MarkDirty("ValueTextColor");
			}
		}

		private string _valueTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the value text.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontFamily")]
		
		public string ValueTextFontFamily
		{
			get
			{
				return this._valueTextFontFamily;
			}
			set
			{
				this._valueTextFontFamily = value;
				this.MarkDirty("ValueTextFontFamily");
			}
		}

		private double _valueTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the value text.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontSize")]
		
		public double ValueTextFontSize
		{
			get
			{
				return this._valueTextFontSize;
			}
			set
			{
				this._valueTextFontSize = value;
				this.MarkDirty("ValueTextFontSize");
			}
		}

		private string _valueTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the value text.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontStyle")]
		
		public string ValueTextFontStyle
		{
			get
			{
				return this._valueTextFontStyle;
			}
			set
			{
				this._valueTextFontStyle = value;
				this.MarkDirty("ValueTextFontStyle");
			}
		}

		private string _valueTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the value text.
		/// </summary>
		[NativeProperty]
		[ClientName("valueTextFontWeight")]
		
		public string ValueTextFontWeight
		{
			get
			{
				return this._valueTextFontWeight;
			}
			set
			{
				this._valueTextFontWeight = value;
				this.MarkDirty("ValueTextFontWeight");
			}
		}

		private string _headerFormatString;
		/// <summary>
		/// Gets or sets the format string containing static text and format specifiers.
		/// </summary>
		[ClientName("headerFormatString")]
		
		public string HeaderFormatString
		{
			get
			{
				return this._headerFormatString;
			}
			set
			{
				this._headerFormatString = value;
				this.MarkDirty("HeaderFormatString");
			}
		}

		private FormatSpecifierDescription[] _headerFormatSpecifiers;
		/// <summary>
		/// Gets or sets the collection of specifiers to use with the format string.
		/// </summary>
		[ClientName("headerFormatSpecifiers")]
		
		public FormatSpecifierDescription[] HeaderFormatSpecifiers
		{
			get
			{
				return this._headerFormatSpecifiers;
			}
			set
			{
				this._headerFormatSpecifiers = value;
				this.MarkDirty("HeaderFormatSpecifiers");
			}
		}

		private string _headerFormatCulture;
		/// <summary>
		/// Returns or sets the string representing the locale to be used for formatting.
		/// </summary>
		[ClientName("headerFormatCulture")]
		
		public string HeaderFormatCulture
		{
			get
			{
				return this._headerFormatCulture;
			}
			set
			{
				this._headerFormatCulture = value;
				this.MarkDirty("HeaderFormatCulture");
			}
		}

		private string _headerFormatDate;
		/// <summary>
		/// Returns or sets the format to use to display dates.
		/// </summary>
		[ClientName("headerFormatDate")]
		
		public string HeaderFormatDate
		{
			get
			{
				return this._headerFormatDate;
			}
			set
			{
				this._headerFormatDate = value;
				this.MarkDirty("HeaderFormatDate");
			}
		}

		private string _headerFormatTime;
		/// <summary>
		/// Returns or sets the format to use to display times.
		/// </summary>
		[ClientName("headerFormatTime")]
		
		public string HeaderFormatTime
		{
			get
			{
				return this._headerFormatTime;
			}
			set
			{
				this._headerFormatTime = value;
				this.MarkDirty("HeaderFormatTime");
			}
		}

		private string _headerText;
		/// <summary>
		/// Returns or sets the header text Value to display.
		/// </summary>
		[ClientName("headerText")]
		
		public string HeaderText
		{
			get
			{
				return this._headerText;
			}
			set
			{
				this._headerText = value;
				this.MarkDirty("HeaderText");
			}
		}

		private string _headerTextColor;
		/// <summary>
		/// Returns or sets the color of the header text.
		/// </summary>
		[ClientName("headerTextColor")]
		
		public string HeaderTextColor
		{
			get
			{
				return this._headerTextColor;
			}
			set
			{
				this._headerTextColor = value;
				this.MarkDirty("HeaderTextColor");
			}
		}

		private double _headerTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the header text.
		/// </summary>
		[ClientName("headerTextMarginBottom")]
		
		public double HeaderTextMarginBottom
		{
			get
			{
				return this._headerTextMarginBottom;
			}
			set
			{
				this._headerTextMarginBottom = value;
				this.MarkDirty("HeaderTextMarginBottom");
			}
		}

		private double _headerTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the header text.
		/// </summary>
		[ClientName("headerTextMarginLeft")]
		
		public double HeaderTextMarginLeft
		{
			get
			{
				return this._headerTextMarginLeft;
			}
			set
			{
				this._headerTextMarginLeft = value;
				this.MarkDirty("HeaderTextMarginLeft");
			}
		}

		private double _headerTextMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the header text.
		/// </summary>
		[ClientName("headerTextMarginRight")]
		
		public double HeaderTextMarginRight
		{
			get
			{
				return this._headerTextMarginRight;
			}
			set
			{
				this._headerTextMarginRight = value;
				this.MarkDirty("HeaderTextMarginRight");
			}
		}

		private double _headerTextMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the header text.
		/// </summary>
		[ClientName("headerTextMarginTop")]
		
		public double HeaderTextMarginTop
		{
			get
			{
				return this._headerTextMarginTop;
			}
			set
			{
				this._headerTextMarginTop = value;
				this.MarkDirty("HeaderTextMarginTop");
			}
		}

		private double _headerRowMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the header row.
		/// </summary>
		[ClientName("headerRowMarginBottom")]
		
		public double HeaderRowMarginBottom
		{
			get
			{
				return this._headerRowMarginBottom;
			}
			set
			{
				this._headerRowMarginBottom = value;
				this.MarkDirty("HeaderRowMarginBottom");
			}
		}

		private double _headerRowMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the header row.
		/// </summary>
		[ClientName("headerRowMarginLeft")]
		
		public double HeaderRowMarginLeft
		{
			get
			{
				return this._headerRowMarginLeft;
			}
			set
			{
				this._headerRowMarginLeft = value;
				this.MarkDirty("HeaderRowMarginLeft");
			}
		}

		private double _headerRowMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the header row.
		/// </summary>
		[ClientName("headerRowMarginRight")]
		
		public double HeaderRowMarginRight
		{
			get
			{
				return this._headerRowMarginRight;
			}
			set
			{
				this._headerRowMarginRight = value;
				this.MarkDirty("HeaderRowMarginRight");
			}
		}

		private double _headerRowMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the header row.
		/// </summary>
		[ClientName("headerRowMarginTop")]
		
		public double HeaderRowMarginTop
		{
			get
			{
				return this._headerRowMarginTop;
			}
			set
			{
				this._headerRowMarginTop = value;
				this.MarkDirty("HeaderRowMarginTop");
			}
		}

		private bool _headerRowVisible;
		/// <summary>
		/// Returns or sets whether the tooltip should display the header row.
		/// </summary>
		[ClientName("headerRowVisible")]
		
		public bool HeaderRowVisible
		{
			get
			{
				return this._headerRowVisible;
			}
			set
			{
				this._headerRowVisible = value;
				this.MarkDirty("HeaderRowVisible");
			}
		}

		private string _headerTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the header text.
		/// </summary>
		[NativeProperty]
		[ClientName("headerTextFontFamily")]
		
		public string HeaderTextFontFamily
		{
			get
			{
				return this._headerTextFontFamily;
			}
			set
			{
				this._headerTextFontFamily = value;
				this.MarkDirty("HeaderTextFontFamily");
			}
		}

		private double _headerTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the header text.
		/// </summary>
		[NativeProperty]
		[ClientName("headerTextFontSize")]
		
		public double HeaderTextFontSize
		{
			get
			{
				return this._headerTextFontSize;
			}
			set
			{
				this._headerTextFontSize = value;
				this.MarkDirty("HeaderTextFontSize");
			}
		}

		private string _headerTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the header text.
		/// </summary>
		[NativeProperty]
		[ClientName("headerTextFontStyle")]
		
		public string HeaderTextFontStyle
		{
			get
			{
				return this._headerTextFontStyle;
			}
			set
			{
				this._headerTextFontStyle = value;
				this.MarkDirty("HeaderTextFontStyle");
			}
		}

		private string _headerTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the header text.
		/// </summary>
		[NativeProperty]
		[ClientName("headerTextFontWeight")]
		
		public string HeaderTextFontWeight
		{
			get
			{
				return this._headerTextFontWeight;
			}
			set
			{
				this._headerTextFontWeight = value;
				this.MarkDirty("HeaderTextFontWeight");
			}
		}

		private bool _groupRowVisible;
		/// <summary>
		/// Returns or sets whether the tooltip should display the group row.
		/// </summary>
		[ClientName("groupRowVisible")]
		
		public bool GroupRowVisible
		{
			get
			{
				return this._groupRowVisible;
			}
			set
			{
				this._groupRowVisible = value;
				this.MarkDirty("GroupRowVisible");
			}
		}

		private string _groupTextColor;
		/// <summary>
		/// Returns or sets the color of the group text.
		/// </summary>
		[ClientName("groupTextColor")]
		
		public string GroupTextColor
		{
			get
			{
				return this._groupTextColor;
			}
			set
			{
				this._groupTextColor = value;
				this.MarkDirty("GroupTextColor");
			}
		}

		private double _groupTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the group text.
		/// </summary>
		[ClientName("groupTextMarginBottom")]
		
		public double GroupTextMarginBottom
		{
			get
			{
				return this._groupTextMarginBottom;
			}
			set
			{
				this._groupTextMarginBottom = value;
				this.MarkDirty("GroupTextMarginBottom");
			}
		}

		private double _groupTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the group text.
		/// </summary>
		[ClientName("groupTextMarginLeft")]
		
		public double GroupTextMarginLeft
		{
			get
			{
				return this._groupTextMarginLeft;
			}
			set
			{
				this._groupTextMarginLeft = value;
				this.MarkDirty("GroupTextMarginLeft");
			}
		}

		private double _groupTextMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the group text.
		/// </summary>
		[ClientName("groupTextMarginRight")]
		
		public double GroupTextMarginRight
		{
			get
			{
				return this._groupTextMarginRight;
			}
			set
			{
				this._groupTextMarginRight = value;
				this.MarkDirty("GroupTextMarginRight");
			}
		}

		private double _groupTextMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the group text.
		/// </summary>
		[ClientName("groupTextMarginTop")]
		
		public double GroupTextMarginTop
		{
			get
			{
				return this._groupTextMarginTop;
			}
			set
			{
				this._groupTextMarginTop = value;
				this.MarkDirty("GroupTextMarginTop");
			}
		}

		private double _groupRowMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the group row.
		/// </summary>
		[ClientName("groupRowMarginBottom")]
		
		public double GroupRowMarginBottom
		{
			get
			{
				return this._groupRowMarginBottom;
			}
			set
			{
				this._groupRowMarginBottom = value;
				this.MarkDirty("GroupRowMarginBottom");
			}
		}

		private double _groupRowMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the group row.
		/// </summary>
		[ClientName("groupRowMarginLeft")]
		
		public double GroupRowMarginLeft
		{
			get
			{
				return this._groupRowMarginLeft;
			}
			set
			{
				this._groupRowMarginLeft = value;
				this.MarkDirty("GroupRowMarginLeft");
			}
		}

		private double _groupRowMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the group row.
		/// </summary>
		[ClientName("groupRowMarginRight")]
		
		public double GroupRowMarginRight
		{
			get
			{
				return this._groupRowMarginRight;
			}
			set
			{
				this._groupRowMarginRight = value;
				this.MarkDirty("GroupRowMarginRight");
			}
		}

		private double _groupRowMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the group row.
		/// </summary>
		[ClientName("groupRowMarginTop")]
		
		public double GroupRowMarginTop
		{
			get
			{
				return this._groupRowMarginTop;
			}
			set
			{
				this._groupRowMarginTop = value;
				this.MarkDirty("GroupRowMarginTop");
			}
		}

		private string _groupTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the group text.
		/// </summary>
		[NativeProperty]
		[ClientName("groupTextFontFamily")]
		
		public string GroupTextFontFamily
		{
			get
			{
				return this._groupTextFontFamily;
			}
			set
			{
				this._groupTextFontFamily = value;
				this.MarkDirty("GroupTextFontFamily");
			}
		}

		private double _groupTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the group text.
		/// </summary>
		[NativeProperty]
		[ClientName("groupTextFontSize")]
		
		public double GroupTextFontSize
		{
			get
			{
				return this._groupTextFontSize;
			}
			set
			{
				this._groupTextFontSize = value;
				this.MarkDirty("GroupTextFontSize");
			}
		}

		private string _groupTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the group text.
		/// </summary>
		[NativeProperty]
		[ClientName("groupTextFontStyle")]
		
		public string GroupTextFontStyle
		{
			get
			{
				return this._groupTextFontStyle;
			}
			set
			{
				this._groupTextFontStyle = value;
				this.MarkDirty("GroupTextFontStyle");
			}
		}

		private string _groupTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the group text.
		/// </summary>
		[NativeProperty]
		[ClientName("groupTextFontWeight")]
		
		public string GroupTextFontWeight
		{
			get
			{
				return this._groupTextFontWeight;
			}
			set
			{
				this._groupTextFontWeight = value;
				this.MarkDirty("GroupTextFontWeight");
			}
		}

		private string _summaryTitleTextColor;
		/// <summary>
		/// Returns or sets the color of the summary title text.
		/// </summary>
		[ClientName("summaryTitleTextColor")]
		
		public string SummaryTitleTextColor
		{
			get
			{
				return this._summaryTitleTextColor;
			}
			set
			{
				this._summaryTitleTextColor = value;
				this.MarkDirty("SummaryTitleTextColor");
			}
		}

		private string _summaryTitleTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the summary title text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryTitleTextFontFamily")]
		
		public string SummaryTitleTextFontFamily
		{
			get
			{
				return this._summaryTitleTextFontFamily;
			}
			set
			{
				this._summaryTitleTextFontFamily = value;
				this.MarkDirty("SummaryTitleTextFontFamily");
			}
		}

		private double _summaryTitleTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the summary title text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryTitleTextFontSize")]
		
		public double SummaryTitleTextFontSize
		{
			get
			{
				return this._summaryTitleTextFontSize;
			}
			set
			{
				this._summaryTitleTextFontSize = value;
				this.MarkDirty("SummaryTitleTextFontSize");
			}
		}

		private string _summaryTitleTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the summary title text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryTitleTextFontStyle")]
		
		public string SummaryTitleTextFontStyle
		{
			get
			{
				return this._summaryTitleTextFontStyle;
			}
			set
			{
				this._summaryTitleTextFontStyle = value;
				this.MarkDirty("SummaryTitleTextFontStyle");
			}
		}

		private string _summaryTitleTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the summary title text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryTitleTextFontWeight")]
		
		public string SummaryTitleTextFontWeight
		{
			get
			{
				return this._summaryTitleTextFontWeight;
			}
			set
			{
				this._summaryTitleTextFontWeight = value;
				this.MarkDirty("SummaryTitleTextFontWeight");
			}
		}

		private string _summaryType;
		/// <summary>
		/// Returns or sets the summary type.
		/// </summary>
		[ClientName("summaryType")]
		
		public string SummaryType
		{
			get
			{
				return this._summaryType;
			}
			set
			{
				this._summaryType = value;
				this.MarkDirty("SummaryType");
			}
		}

		private string _summaryTitleText;
		/// <summary>
		/// Returns or sets the text to display for the summary title.
		/// </summary>
		[ClientName("summaryTitleText")]
		
		public string SummaryTitleText
		{
			get
			{
				return this._summaryTitleText;
			}
			set
			{
				this._summaryTitleText = value;
				this.MarkDirty("SummaryTitleText");
			}
		}

		private double _summaryTitleTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the summary title text.
		/// </summary>
		[ClientName("summaryTitleTextMarginBottom")]
		
		public double SummaryTitleTextMarginBottom
		{
			get
			{
				return this._summaryTitleTextMarginBottom;
			}
			set
			{
				this._summaryTitleTextMarginBottom = value;
				this.MarkDirty("SummaryTitleTextMarginBottom");
			}
		}

		private double _summaryTitleTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the summary title text.
		/// </summary>
		[ClientName("summaryTitleTextMarginLeft")]
		
		public double SummaryTitleTextMarginLeft
		{
			get
			{
				return this._summaryTitleTextMarginLeft;
			}
			set
			{
				this._summaryTitleTextMarginLeft = value;
				this.MarkDirty("SummaryTitleTextMarginLeft");
			}
		}

		private double _summaryTitleTextMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the summary title text.
		/// </summary>
		[ClientName("summaryTitleTextMarginRight")]
		
		public double SummaryTitleTextMarginRight
		{
			get
			{
				return this._summaryTitleTextMarginRight;
			}
			set
			{
				this._summaryTitleTextMarginRight = value;
				this.MarkDirty("SummaryTitleTextMarginRight");
			}
		}

		private double _summaryTitleTextMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the summary title text.
		/// </summary>
		[ClientName("summaryTitleTextMarginTop")]
		
		public double SummaryTitleTextMarginTop
		{
			get
			{
				return this._summaryTitleTextMarginTop;
			}
			set
			{
				this._summaryTitleTextMarginTop = value;
				this.MarkDirty("SummaryTitleTextMarginTop");
			}
		}

		private double _summaryRowMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the summary row.
		/// </summary>
		[ClientName("summaryRowMarginBottom")]
		
		public double SummaryRowMarginBottom
		{
			get
			{
				return this._summaryRowMarginBottom;
			}
			set
			{
				this._summaryRowMarginBottom = value;
				this.MarkDirty("SummaryRowMarginBottom");
			}
		}

		private double _summaryRowMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the summary row.
		/// </summary>
		[ClientName("summaryRowMarginLeft")]
		
		public double SummaryRowMarginLeft
		{
			get
			{
				return this._summaryRowMarginLeft;
			}
			set
			{
				this._summaryRowMarginLeft = value;
				this.MarkDirty("SummaryRowMarginLeft");
			}
		}

		private double _summaryRowMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the summary row.
		/// </summary>
		[ClientName("summaryRowMarginRight")]
		
		public double SummaryRowMarginRight
		{
			get
			{
				return this._summaryRowMarginRight;
			}
			set
			{
				this._summaryRowMarginRight = value;
				this.MarkDirty("SummaryRowMarginRight");
			}
		}

		private double _summaryRowMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the summary row.
		/// </summary>
		[ClientName("summaryRowMarginTop")]
		
		public double SummaryRowMarginTop
		{
			get
			{
				return this._summaryRowMarginTop;
			}
			set
			{
				this._summaryRowMarginTop = value;
				this.MarkDirty("SummaryRowMarginTop");
			}
		}

		private string _summaryValueTextColor;
		/// <summary>
		/// Returns or sets the color of the summary value text.
		/// </summary>
		[ClientName("summaryValueTextColor")]
		
		public string SummaryValueTextColor
		{
			get
			{
				return this._summaryValueTextColor;
			}
			set
			{
				this._summaryValueTextColor = value;
				this.MarkDirty("SummaryValueTextColor");
			}
		}

		private string _summaryValueTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the summary value text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryValueTextFontFamily")]
		
		public string SummaryValueTextFontFamily
		{
			get
			{
				return this._summaryValueTextFontFamily;
			}
			set
			{
				this._summaryValueTextFontFamily = value;
				this.MarkDirty("SummaryValueTextFontFamily");
			}
		}

		private double _summaryValueTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the summary value text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryValueTextFontSize")]
		
		public double SummaryValueTextFontSize
		{
			get
			{
				return this._summaryValueTextFontSize;
			}
			set
			{
				this._summaryValueTextFontSize = value;
				this.MarkDirty("SummaryValueTextFontSize");
			}
		}

		private string _summaryValueTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the summary value text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryValueTextFontStyle")]
		
		public string SummaryValueTextFontStyle
		{
			get
			{
				return this._summaryValueTextFontStyle;
			}
			set
			{
				this._summaryValueTextFontStyle = value;
				this.MarkDirty("SummaryValueTextFontStyle");
			}
		}

		private string _summaryValueTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the summary value text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryValueTextFontWeight")]
		
		public string SummaryValueTextFontWeight
		{
			get
			{
				return this._summaryValueTextFontWeight;
			}
			set
			{
				this._summaryValueTextFontWeight = value;
				this.MarkDirty("SummaryValueTextFontWeight");
			}
		}

		private string _summaryLabelText;
		/// <summary>
		/// Returns or sets the text to display for the summary label.
		/// </summary>
		[ClientName("summaryLabelText")]
		
		public string SummaryLabelText
		{
			get
			{
				return this._summaryLabelText;
			}
			set
			{
				this._summaryLabelText = value;
				this.MarkDirty("SummaryLabelText");
			}
		}

		private string _summaryLabelTextColor;
		/// <summary>
		/// Returns or sets the color of the summary label text.
		/// </summary>
		[ClientName("summaryLabelTextColor")]
		
		public string SummaryLabelTextColor
		{
			get
			{
				return this._summaryLabelTextColor;
			}
			set
			{
				this._summaryLabelTextColor = value;
				this.MarkDirty("SummaryLabelTextColor");
			}
		}

		private string _summaryLabelTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the summary label text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryLabelTextFontFamily")]
		
		public string SummaryLabelTextFontFamily
		{
			get
			{
				return this._summaryLabelTextFontFamily;
			}
			set
			{
				this._summaryLabelTextFontFamily = value;
				this.MarkDirty("SummaryLabelTextFontFamily");
			}
		}

		private double _summaryLabelTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the summary label text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryLabelTextFontSize")]
		
		public double SummaryLabelTextFontSize
		{
			get
			{
				return this._summaryLabelTextFontSize;
			}
			set
			{
				this._summaryLabelTextFontSize = value;
				this.MarkDirty("SummaryLabelTextFontSize");
			}
		}

		private string _summaryLabelTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the summary label text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryLabelTextFontStyle")]
		
		public string SummaryLabelTextFontStyle
		{
			get
			{
				return this._summaryLabelTextFontStyle;
			}
			set
			{
				this._summaryLabelTextFontStyle = value;
				this.MarkDirty("SummaryLabelTextFontStyle");
			}
		}

		private string _summaryLabelTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the summary label text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryLabelTextFontWeight")]
		
		public string SummaryLabelTextFontWeight
		{
			get
			{
				return this._summaryLabelTextFontWeight;
			}
			set
			{
				this._summaryLabelTextFontWeight = value;
				this.MarkDirty("SummaryLabelTextFontWeight");
			}
		}

		private string _summaryUnitsText;
		/// <summary>
		/// Returns or sets the text to display for the summary units.
		/// </summary>
		[ClientName("summaryUnitsText")]
		
		public string SummaryUnitsText
		{
			get
			{
				return this._summaryUnitsText;
			}
			set
			{
				this._summaryUnitsText = value;
				this.MarkDirty("SummaryUnitsText");
			}
		}

		private string _summaryUnitsTextColor;
		/// <summary>
		/// Returns or sets the color of the summary units text.
		/// </summary>
		[ClientName("summaryUnitsTextColor")]
		
		public string SummaryUnitsTextColor
		{
			get
			{
				return this._summaryUnitsTextColor;
			}
			set
			{
				this._summaryUnitsTextColor = value;
				this.MarkDirty("SummaryUnitsTextColor");
			}
		}

		private string _summaryUnitsTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the summary units text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryUnitsTextFontFamily")]
		
		public string SummaryUnitsTextFontFamily
		{
			get
			{
				return this._summaryUnitsTextFontFamily;
			}
			set
			{
				this._summaryUnitsTextFontFamily = value;
				this.MarkDirty("SummaryUnitsTextFontFamily");
			}
		}

		private double _summaryUnitsTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the summary units text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryUnitsTextFontSize")]
		
		public double SummaryUnitsTextFontSize
		{
			get
			{
				return this._summaryUnitsTextFontSize;
			}
			set
			{
				this._summaryUnitsTextFontSize = value;
				this.MarkDirty("SummaryUnitsTextFontSize");
			}
		}

		private string _summaryUnitsTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the summary units text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryUnitsTextFontStyle")]
		
		public string SummaryUnitsTextFontStyle
		{
			get
			{
				return this._summaryUnitsTextFontStyle;
			}
			set
			{
				this._summaryUnitsTextFontStyle = value;
				this.MarkDirty("SummaryUnitsTextFontStyle");
			}
		}

		private string _summaryUnitsTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the summary units text.
		/// </summary>
		[NativeProperty]
		[ClientName("summaryUnitsTextFontWeight")]
		
		public string SummaryUnitsTextFontWeight
		{
			get
			{
				return this._summaryUnitsTextFontWeight;
			}
			set
			{
				this._summaryUnitsTextFontWeight = value;
				this.MarkDirty("SummaryUnitsTextFontWeight");
			}
		}

		private double _badgeMarginBottom;
		/// <summary>
		/// Returns or sets the margin of the bottom the badge.
		/// </summary>
		[ClientName("badgeMarginBottom")]
		
		public double BadgeMarginBottom
		{
			get
			{
				return this._badgeMarginBottom;
			}
			set
			{
				this._badgeMarginBottom = value;
				this.MarkDirty("BadgeMarginBottom");
			}
		}

		private double _badgeMarginLeft;
		/// <summary>
		/// Returns or sets the margin of the left of the badge.
		/// </summary>
		[ClientName("badgeMarginLeft")]
		
		public double BadgeMarginLeft
		{
			get
			{
				return this._badgeMarginLeft;
			}
			set
			{
				this._badgeMarginLeft = value;
				this.MarkDirty("BadgeMarginLeft");
			}
		}

		private double _badgeMarginRight;
		/// <summary>
		/// Returns or sets the margin of the right of the badge.
		/// </summary>
		[ClientName("badgeMarginRight")]
		
		public double BadgeMarginRight
		{
			get
			{
				return this._badgeMarginRight;
			}
			set
			{
				this._badgeMarginRight = value;
				this.MarkDirty("BadgeMarginRight");
			}
		}

		private double _badgeMarginTop;
		/// <summary>
		/// Returns or sets the margin of the top of the badge.
		/// </summary>
		[ClientName("badgeMarginTop")]
		
		public double BadgeMarginTop
		{
			get
			{
				return this._badgeMarginTop;
			}
			set
			{
				this._badgeMarginTop = value;
				this.MarkDirty("BadgeMarginTop");
			}
		}

		private string _badgeShape;
		/// <summary>
		/// Returns or sets the shape of the badge.
		/// </summary>
		[ClientName("badgeShape")]
		
		public string BadgeShape
		{
			get
			{
				return this._badgeShape;
			}
			set
			{
				this._badgeShape = value;
				this.MarkDirty("BadgeShape");
			}
		}

		private string _unitsDisplayMode;
		/// <summary>
		/// Returns or sets whether the tooltip should display the units with the value and where to display it.
		/// </summary>
		[ClientName("unitsDisplayMode")]
		
		public string UnitsDisplayMode
		{
			get
			{
				return this._unitsDisplayMode;
			}
			set
			{
				this._unitsDisplayMode = value;
				this.MarkDirty("UnitsDisplayMode");
			}
		}

		private string _unitsText;
		/// <summary>
		/// Returns or sets the units Value to display in the text.
		/// </summary>
		[ClientName("unitsText")]
		
		public string UnitsText
		{
			get
			{
				return this._unitsText;
			}
			set
			{
				this._unitsText = value;
				this.MarkDirty("UnitsText");
			}
		}

		private string _unitsTextColor;
		/// <summary>
		/// Returns or sets the color to use to render the value units text.
		/// </summary>
		[ClientName("unitsTextColor")]
		
		public string UnitsTextColor
		{
			get
			{
				return this._unitsTextColor;
			}
			set
			{
				this._unitsTextColor = value;
				this.MarkDirty("UnitsTextColor");
			}
		}

		private double _unitsTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin below the value units text.
		/// </summary>
		[ClientName("unitsTextMarginBottom")]
		
		public double UnitsTextMarginBottom
		{
			get
			{
				return this._unitsTextMarginBottom;
			}
			set
			{
				this._unitsTextMarginBottom = value;
				this.MarkDirty("UnitsTextMarginBottom");
			}
		}

		private double _unitsTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin to the left of the value units text.
		/// </summary>
		[ClientName("unitsTextMarginLeft")]
		
		public double UnitsTextMarginLeft
		{
			get
			{
				return this._unitsTextMarginLeft;
			}
			set
			{
				this._unitsTextMarginLeft = value;
				this.MarkDirty("UnitsTextMarginLeft");
			}
		}

		private double _unitsTextMarginRight;
		/// <summary>
		/// Returns or sets the margin to the right of the value units text.
		/// </summary>
		[ClientName("unitsTextMarginRight")]
		
		public double UnitsTextMarginRight
		{
			get
			{
				return this._unitsTextMarginRight;
			}
			set
			{
				this._unitsTextMarginRight = value;
				this.MarkDirty("UnitsTextMarginRight");
			}
		}

		private double _unitsTextMarginTop;
		/// <summary>
		/// Returns or sets the margin above the value units text.
		/// </summary>
		[ClientName("unitsTextMarginTop")]
		
		public double UnitsTextMarginTop
		{
			get
			{
				return this._unitsTextMarginTop;
			}
			set
			{
				this._unitsTextMarginTop = value;
				this.MarkDirty("UnitsTextMarginTop");
			}
		}

		private string _unitsTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the value units text.
		/// </summary>
		[NativeProperty]
		[ClientName("unitsTextFontFamily")]
		
		public string UnitsTextFontFamily
		{
			get
			{
				return this._unitsTextFontFamily;
			}
			set
			{
				this._unitsTextFontFamily = value;
				this.MarkDirty("UnitsTextFontFamily");
			}
		}

		private double _unitsTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the value units text.
		/// </summary>
		[NativeProperty]
		[ClientName("unitsTextFontSize")]
		
		public double UnitsTextFontSize
		{
			get
			{
				return this._unitsTextFontSize;
			}
			set
			{
				this._unitsTextFontSize = value;
				this.MarkDirty("UnitsTextFontSize");
			}
		}

		private string _unitsTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the value units text.
		/// </summary>
		[NativeProperty]
		[ClientName("unitsTextFontStyle")]
		
		public string UnitsTextFontStyle
		{
			get
			{
				return this._unitsTextFontStyle;
			}
			set
			{
				this._unitsTextFontStyle = value;
				this.MarkDirty("UnitsTextFontStyle");
			}
		}

		private string _unitsTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the value units text.
		/// </summary>
		[NativeProperty]
		[ClientName("unitsTextFontWeight")]
		
		public string UnitsTextFontWeight
		{
			get
			{
				return this._unitsTextFontWeight;
			}
			set
			{
				this._unitsTextFontWeight = value;
				this.MarkDirty("UnitsTextFontWeight");
			}
		}

		private double _titleTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin at the bottom of the title text.
		/// </summary>
		[ClientName("titleTextMarginBottom")]
		
		public double TitleTextMarginBottom
		{
			get
			{
				return this._titleTextMarginBottom;
			}
			set
			{
				this._titleTextMarginBottom = value;
				this.MarkDirty("TitleTextMarginBottom");
			}
		}

		private double _titleTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin at the left of the title text.
		/// </summary>
		[ClientName("titleTextMarginLeft")]
		
		public double TitleTextMarginLeft
		{
			get
			{
				return this._titleTextMarginLeft;
			}
			set
			{
				this._titleTextMarginLeft = value;
				this.MarkDirty("TitleTextMarginLeft");
			}
		}

		private double _titleTextMarginRight;
		/// <summary>
		/// Returns or sets the margin at the right of the title text.
		/// </summary>
		[ClientName("titleTextMarginRight")]
		
		public double TitleTextMarginRight
		{
			get
			{
				return this._titleTextMarginRight;
			}
			set
			{
				this._titleTextMarginRight = value;
				this.MarkDirty("TitleTextMarginRight");
			}
		}

		private double _titleTextMarginTop;
		/// <summary>
		/// Returns or sets the margin at the top of the title text.
		/// </summary>
		[ClientName("titleTextMarginTop")]
		
		public double TitleTextMarginTop
		{
			get
			{
				return this._titleTextMarginTop;
			}
			set
			{
				this._titleTextMarginTop = value;
				this.MarkDirty("TitleTextMarginTop");
			}
		}

		private string _titleTextColor;
		/// <summary>
		/// Returns or sets the color of the title text.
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
				this.MarkDirty("TitleTextColor");
			}
		}

		private string _titleTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the title text.
		/// </summary>
		[NativeProperty]
		[ClientName("titleTextFontFamily")]
		
		public string TitleTextFontFamily
		{
			get
			{
				return this._titleTextFontFamily;
			}
			set
			{
				this._titleTextFontFamily = value;
				this.MarkDirty("TitleTextFontFamily");
			}
		}

		private double _titleTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the title text.
		/// </summary>
		[NativeProperty]
		[ClientName("titleTextFontSize")]
		
		public double TitleTextFontSize
		{
			get
			{
				return this._titleTextFontSize;
			}
			set
			{
				this._titleTextFontSize = value;
				this.MarkDirty("TitleTextFontSize");
			}
		}

		private string _titleTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the title text.
		/// </summary>
		[NativeProperty]
		[ClientName("titleTextFontStyle")]
		
		public string TitleTextFontStyle
		{
			get
			{
				return this._titleTextFontStyle;
			}
			set
			{
				this._titleTextFontStyle = value;
				this.MarkDirty("TitleTextFontStyle");
			}
		}

		private string _titleTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the title text.
		/// </summary>
		[NativeProperty]
		[ClientName("titleTextFontWeight")]
		
		public string TitleTextFontWeight
		{
			get
			{
				return this._titleTextFontWeight;
			}
			set
			{
				this._titleTextFontWeight = value;
				this.MarkDirty("TitleTextFontWeight");
			}
		}

		private string _labelDisplayMode;
		/// <summary>
		/// Returns or sets whether the tooltip should display the label with the value and where to display it.
		/// </summary>
		[ClientName("labelDisplayMode")]
		
		public string LabelDisplayMode
		{
			get
			{
				return this._labelDisplayMode;
			}
			set
			{
				this._labelDisplayMode = value;
				this.MarkDirty("LabelDisplayMode");
			}
		}

		private string _labelTextColor;
		/// <summary>
		/// Returns or sets the color to use to render the value label text.
		/// </summary>
		[ClientName("labelTextColor")]
		
		public string LabelTextColor
		{
			get
			{
				return this._labelTextColor;
			}
			set
			{
				this._labelTextColor = value;
				this.MarkDirty("LabelTextColor");
			}
		}

		private double _labelTextMarginBottom;
		/// <summary>
		/// Returns or sets the margin below the value label text.
		/// </summary>
		[ClientName("labelTextMarginBottom")]
		
		public double LabelTextMarginBottom
		{
			get
			{
				return this._labelTextMarginBottom;
			}
			set
			{
				this._labelTextMarginBottom = value;
				this.MarkDirty("LabelTextMarginBottom");
			}
		}

		private double _labelTextMarginLeft;
		/// <summary>
		/// Returns or sets the margin to the left of the value label text.
		/// </summary>
		[ClientName("labelTextMarginLeft")]
		
		public double LabelTextMarginLeft
		{
			get
			{
				return this._labelTextMarginLeft;
			}
			set
			{
				this._labelTextMarginLeft = value;
				this.MarkDirty("LabelTextMarginLeft");
			}
		}

		private double _labelTextMarginRight;
		/// <summary>
		/// Returns or sets the margin to the right of the value label text.
		/// </summary>
		[ClientName("labelTextMarginRight")]
		
		public double LabelTextMarginRight
		{
			get
			{
				return this._labelTextMarginRight;
			}
			set
			{
				this._labelTextMarginRight = value;
				this.MarkDirty("LabelTextMarginRight");
			}
		}

		private double _labelTextMarginTop;
		/// <summary>
		/// Returns or sets the margin above the value label text.
		/// </summary>
		[ClientName("labelTextMarginTop")]
		
		public double LabelTextMarginTop
		{
			get
			{
				return this._labelTextMarginTop;
			}
			set
			{
				this._labelTextMarginTop = value;
				this.MarkDirty("LabelTextMarginTop");
			}
		}

		private string _labelTextFontFamily;
		/// <summary>
		/// Returns or sets the font family of the value label text.
		/// </summary>
		[NativeProperty]
		[ClientName("labelTextFontFamily")]
		
		public string LabelTextFontFamily
		{
			get
			{
				return this._labelTextFontFamily;
			}
			set
			{
				this._labelTextFontFamily = value;
				this.MarkDirty("LabelTextFontFamily");
			}
		}

		private double _labelTextFontSize;
		/// <summary>
		/// Returns or sets the font size of the value label text.
		/// </summary>
		[NativeProperty]
		[ClientName("labelTextFontSize")]
		
		public double LabelTextFontSize
		{
			get
			{
				return this._labelTextFontSize;
			}
			set
			{
				this._labelTextFontSize = value;
				this.MarkDirty("LabelTextFontSize");
			}
		}

		private string _labelTextFontStyle;
		/// <summary>
		/// Returns or sets the font style of the value label text.
		/// </summary>
		[NativeProperty]
		[ClientName("labelTextFontStyle")]
		
		public string LabelTextFontStyle
		{
			get
			{
				return this._labelTextFontStyle;
			}
			set
			{
				this._labelTextFontStyle = value;
				this.MarkDirty("LabelTextFontStyle");
			}
		}

		private string _labelTextFontWeight;
		/// <summary>
		/// Returns or sets the font weight of the value label text.
		/// </summary>
		[NativeProperty]
		[ClientName("labelTextFontWeight")]
		
		public string LabelTextFontWeight
		{
			get
			{
				return this._labelTextFontWeight;
			}
			set
			{
				this._labelTextFontWeight = value;
				this.MarkDirty("LabelTextFontWeight");
			}
		}
    }
}
