namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Primitives;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    

    /// <summary>
    ///  Contains information about the details which are being provided to the Legend for individual Series. 
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataLegendSeriesValueInfoDescription : Description
	{
        private double _value;
        private string _valueNegativePrefix;
        private string _valueNegativeSuffix;
        private string _valuePositivePrefix;
        private string _valuePositiveSuffix;
        private string _formatWithSeriesColor;
        private int _formatMinFractions;
        private int _formatMaxFractions;
        private bool _formatUsePositiveColor;
        private bool _formatUseNegativeColor;
        private bool _formatAllowCurrency;
        private bool _formatAllowPercent;
        private bool _formatAllowDecimal;
        private bool _formatAllowInteger;
        private bool _formatAllowAbbreviation;
        private string _valueType;
        private int _index;
        private int _orderIndex;
        private bool _isExcludeByDefault;
        private bool _allowUnits;
        private bool _allowLabels;
        private string _memberPath;
        private string _memberLabel;
        private string _memberSymbol;
        private string _memberUnit;
        public virtual string Type { get { return "DataLegendSeriesValueInfo"; } }
		public DataLegendSeriesValueInfoDescription() : base() { }
        
        /// <summary>
        /// Gets the value for this Summary. Typically this value will be the value taken from the indexed Series.
        /// </summary>
        [ClientName("value")]
        public double Value { get { return _value; } set { _value = value; MarkDirty("Value"); } }
        
        /// <summary>
        /// Gets or sets any text value to be added in front of a negative value if displayed.
        /// </summary>
        [ClientName("valueNegativePrefix")]
        public string ValueNegativePrefix { get { return _valueNegativePrefix; } set { _valueNegativePrefix = value; MarkDirty("ValueNegativePrefix"); } }
        
        /// <summary>
        /// Gets or sets any text value to be added at the end of a negative value if displayed.
        /// </summary>
        [ClientName("valueNegativeSuffix")]
        public string ValueNegativeSuffix { get { return _valueNegativeSuffix; } set { _valueNegativeSuffix = value; MarkDirty("ValueNegativeSuffix"); } }
        
        /// <summary>
        /// Gets or sets any text value to be added in front of a positive value if displayed.
        /// </summary>
        [ClientName("valuePositivePrefix")]
        public string ValuePositivePrefix { get { return _valuePositivePrefix; } set { _valuePositivePrefix = value; MarkDirty("ValuePositivePrefix"); } }
        
        /// <summary>
        /// Gets or sets any text value to be added at the end of a positive value if displayed.
        /// </summary>
        [ClientName("valuePositiveSuffix")]
        public string ValuePositiveSuffix { get { return _valuePositiveSuffix; } set { _valuePositiveSuffix = value; MarkDirty("ValuePositiveSuffix"); } }
        
        /// <summary>
        /// Gets or sets a brush used to highlight certain aspects of the value when appropriate.
        /// </summary>
        [ClientName("formatWithSeriesColor")]
        public string FormatWithSeriesColor
        { get { return _formatWithSeriesColor; } set { _formatWithSeriesColor = value; MarkDirty("FormatWithSeriesColor"); } }
        
        /// <summary>
        /// Gets or sets the minimum number of expected fractions in the presented number value.
        /// </summary>
        [ClientName("formatMinFractions")]
        public int FormatMinFractions { get { return _formatMinFractions; } set { _formatMinFractions = value; MarkDirty("FormatMinFractions"); } }
        
        /// <summary>
        /// Gets or sets the maximum number of expected fractions in the presented number value.
        /// </summary>
        [ClientName("formatMaxFractions")]
        public int FormatMaxFractions { get { return _formatMaxFractions; } set { _formatMaxFractions = value; MarkDirty("FormatMaxFractions"); } }
        
        /// <summary>
        /// Gets or sets a value indicating whether to allow the use of a positive color for value formatting. Enables controlling the format application.
        /// </summary>
        [ClientName("formatUsePositiveColor")]
        public bool FormatUsePositiveColor { get { return _formatUsePositiveColor; } set { _formatUsePositiveColor = value; MarkDirty("FormatUsePositiveColor"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to allow the use of a negative color for value formatting. Enables controlling the format application.
        /// </summary>
        [ClientName("formatUseNegativeColor")]
        public bool FormatUseNegativeColor { get { return _formatUseNegativeColor; } set { _formatUseNegativeColor = value; MarkDirty("FormatUseNegativeColor"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to use currency format.
        /// </summary>
        [ClientName("formatAllowCurrency")]
        public bool FormatAllowCurrency { get { return _formatAllowCurrency; } set { _formatAllowCurrency = value; MarkDirty("FormatAllowCurrency"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to use percent format.
        /// </summary>
        [ClientName("formatAllowPercent")]
        public bool FormatAllowPercent { get { return _formatAllowPercent; } set { _formatAllowPercent = value; MarkDirty("FormatAllowPercent"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to use decimal format.
        /// </summary>
        [ClientName("formatAllowDecimal")]
        public bool FormatAllowDecimal { get { return _formatAllowDecimal; } set { _formatAllowDecimal = value; MarkDirty("FormatAllowDecimal"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to use integer format.
        /// </summary>
        [ClientName("formatAllowInteger")]
        public bool FormatAllowInteger { get { return _formatAllowInteger; } set { _formatAllowInteger = value; MarkDirty("FormatAllowInteger"); } }

        /// <summary>
        /// Gets or sets a value indicating whether to allow value abbreviation during value formatting.
        /// </summary>
        [ClientName("formatAllowAbbreviation")]
        public bool FormatAllowAbbreviation { get { return _formatAllowAbbreviation; } set { _formatAllowAbbreviation = value; MarkDirty("FormatAllowAbbreviation"); } }

        /// <summary>
        /// Gets or sets a value indicating the type of the value for information purposes. For example, describing which chart data member is providing the value.
        /// </summary>
        [ClientName("valueType")]
        public string ValueType { get { return _valueType; } set { _valueType = value; MarkDirty("ValueType"); } }

        /// <summary>
        /// Gets or sets an optional index value to be used aside the normal group/row/column information in layouts. Only applicable to some layout types.
        /// </summary>
        [ClientName("index")]
        public int Index { get { return _index; } set { _index = value; MarkDirty("Index"); } }
        
        /// <summary>
        /// Gets an adjusted index value. This value may be based off the 'Index' value and activate summary group counts.
        /// </summary>
        [ClientName("orderIndex")]
        public int OrderIndex { get { return _orderIndex; } set { _orderIndex = value; MarkDirty("OrderIndex"); } }

        /// <summary>
        /// Gets a value indicating whether this summary should commonly be excluded by default when working in Grids.
        /// </summary>
        [ClientName("isExcludeByDefault")]
        public bool IsExcludeByDefault { get { return _isExcludeByDefault; } set { _isExcludeByDefault = value; MarkDirty("IsExcludeByDefault"); } }

        /// <summary>
        /// Gets a value indicating whether units text should be included generally when making this value into a label.
        /// </summary>
        [ClientName("allowUnits")]
        public bool AllowUnits { get { return _allowUnits; } set { _allowUnits = value; MarkDirty("AllowUnits"); } }

        /// <summary>
        /// Gets a value indicating whether interactive labels are allowed for this data.
        /// </summary>
        [ClientName("allowLabels")]
        public bool AllowLabels { get { return _allowLabels; } set { _allowLabels = value; MarkDirty("AllowLabels"); } }
        
        /// <summary>
        /// Gets the associated chart part's assigned data member path, such as the specified property path for the Value data member in a Pie Series.
        /// </summary>
        [ClientName("memberPath")]
        public string MemberPath { get { return _memberPath; } set { _memberPath = value; MarkDirty("MemberPath"); } }

        /// <summary>
        /// Gets the associated chart part's assigned data member label, such as the specified property path for the Label data member in a Pie Series.
        /// </summary>
        [ClientName("memberLabel")]
        public string MemberLabel { get { return _memberLabel; } set { _memberLabel = value; MarkDirty("MemberLabel"); } }

        /// <summary>
        /// Gets the associated chart part's assigned data member symbol, such as the specified property path for the Label data member in a Pie Series.
        /// </summary>
        [ClientName("memberSymbol")]
        public string MemberSymbol { get { return _memberSymbol; } set { _memberSymbol = value; MarkDirty("MemberSymbol"); } }

        /// <summary>
        /// Gets the associated chart part's assigned data member units, such as the specified property path for the Label data member in a Pie Series.
        /// </summary>
        [ClientName("memberUnit")]
        public string MemberUnit { get { return _memberUnit; } set { _memberUnit = value; MarkDirty("MemberUnit"); } }
    }
}
