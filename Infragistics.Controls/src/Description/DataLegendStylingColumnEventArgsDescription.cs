namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A convenience send structure containing styling groups of info for a Column information block.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataLegendStylingColumnEventArgsDescription : Description
	{
        private int _columnIndex;
        private int _seriesIndex;
        private string _seriesTitle;
        private double _valueOriginal;
        private string _valueMemberPath;
        private string _valueMemberLabel;
        private string _valueAbbreviation;
        private string _labelText;
        private string _unitsText;
        private string _valueText;
        private string _labelTextColor;
        private string _unitsTextColor;
        private string _valueTextColor;
        private string _groupName;
        public virtual string Type { get { return "DataLegendStylingColumnEventArgs"; } }
		public DataLegendStylingColumnEventArgsDescription() : base() { }
        
        /// <summary>
        /// The index of the current column, or the number of the column in the layout.
        /// </summary>
        [ClientName("columnIndex")]
        public int ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; MarkDirty("ColumnIndex"); } }
        
        [ClientName("seriesIndex")]
        public int SeriesIndex { get { return _seriesIndex; } set { _seriesIndex = value; MarkDirty("SeriesIndex"); } }
        
        [ClientName("seriesTitle")]
        public string SeriesTitle { get { return _seriesTitle; } set { _seriesTitle = value; MarkDirty("SeriesTitle"); } }
        
        /// <summary>
        /// Gets or sets the original value, prior to formatting.
        /// </summary>
        [ClientName("valueOriginal")]
        public double ValueOriginal { get { return _valueOriginal; } set { _valueOriginal = value; MarkDirty("ValueOriginal"); } }
        
        /// <summary>
        /// Gets the associated chart part's assigned data member path, such as the specified property path for the Value data member in a Pie Series.
        /// </summary>
        [ClientName("valueMemberPath")]
        public string ValueMemberPath { get { return _valueMemberPath; } set { _valueMemberPath = value; MarkDirty("ValueMemberPath"); } }
        
        /// <summary>
        /// Gets the associated chart part's assigned data member label for the value.
        /// </summary>
        [ClientName("valueMemberLabel")]
        public string ValueMemberLabel { get { return _valueMemberLabel; } set { _valueMemberLabel = value; MarkDirty("ValueMemberLabel"); } }
        
        /// <summary>
        /// Gets or sets a value indicating the abbreviation piece that this value was formatted with.
        /// </summary>
        [ClientName("valueAbbreviation")]
        public string ValueAbbreviation { get { return _valueAbbreviation; } set { _valueAbbreviation = value; MarkDirty("ValueAbbreviation"); } }
        
        /// <summary>
        /// Gets a label text value containing the label string to be used for the Labels group of info.
        /// </summary>
        [ClientName("labelText")]
        public string LabelText { get { return _labelText; } set { _labelText = value; MarkDirty("LabelText"); } }
        
        /// <summary>
        /// Gets a units text value containing the label string to be used for the Units group of info.
        /// </summary>
        [ClientName("unitsText")]
        public string UnitsText { get { return _unitsText; } set { _unitsText = value; MarkDirty("UnitsText"); } }
        
        /// <summary>
        /// Gets an optional Value text value containing the label string to be used for the Value group of info. This is typically the formatted value, such as Price.
        /// </summary>
        [ClientName("valueText")]
        public string ValueText { get { return _valueText; } set { _valueText = value; MarkDirty("ValueText"); } }
        
        /// <summary>
        /// Gets a text brush color used for the adaptation of the Labels group text fill.
        /// </summary>
        [ClientName("labelTextColor")]
        public string LabelTextColor { get { return _labelTextColor; } set { _labelTextColor = value; MarkDirty("LabelTextColor"); } }
        
        /// <summary>
        /// Gets a text brush color used for the adaptation of the Units group text fill.
        /// </summary>
        [ClientName("unitsTextColor")]
        public string UnitsTextColor { get { return _unitsTextColor; } set { _unitsTextColor = value; MarkDirty("UnitsTextColor"); } }
        
        /// <summary>
        /// Gets or sets a text brush color used for the adaptation of the Value group text fill.
        /// </summary>
        [ClientName("valueTextColor")]
        public string ValueTextColor { get { return _valueTextColor; } set { _valueTextColor = value; MarkDirty("ValueTextColor"); } }
        
        /// <summary>
        /// Gets the group name of a data value to be used for the styling keys and property evaluation of certain style visuals which may want to style based on associated group names. Should be matched against ISeries specified value for ValueKey or ValueKeys.
        /// </summary>
        [ClientName("groupName")]
        public string GroupName { get { return _groupName; } set { _groupName = value; MarkDirty("GroupName"); } }
    }
	
	public class DataLegendStylingColumnEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["ColumnIndex"] = @"Number:int";
            metadata["SeriesIndex"] = @"Number:int";
            metadata["SeriesTitle"] = @"String";
            metadata["ValueOriginal"] = @"Number:double";
            metadata["ValueMemberPath"] = @"String";
            metadata["ValueMemberLabel"] = @"String";
            metadata["ValueAbbreviation"] = @"ExportedType:string:DataAbbreviationMode";
            metadata["ValueAbbreviation@names"] = @"Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
            metadata["LabelText"] = @"String";
            metadata["UnitsText"] = @"String";
            metadata["ValueText"] = @"String";
            metadata["LabelTextColor"] = @"Brush";
            metadata["UnitsTextColor"] = @"Brush";
            metadata["ValueTextColor"] = @"Brush";
            metadata["GroupName"] = @"String";
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendStylingColumnEventArgs", () => new DataLegendStylingColumnEventArgsDescription());
            context.Register("DataLegendStylingColumnEventArgs", _metadata);
        }
        
	}
}
