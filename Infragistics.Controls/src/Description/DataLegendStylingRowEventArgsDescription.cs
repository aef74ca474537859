namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A convenience send structure containing styling groups of info for a Row information block.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataLegendStylingRowEventArgsDescription : Description
	{
        private string _badgeShape;
        private bool _isBadgeVisible;
        private bool _isRowVisible;
        private int _seriesIndex;
        private string _seriesTitle;
        private string _titleText;
        private string _groupName;
        private string _titleTextColor;
        public virtual string Type { get { return "DataLegendStylingRowEventArgs"; } }
		public DataLegendStylingRowEventArgsDescription() : base() { }
        
        /// <summary>
        /// Gets or sets the shape value to be shown for the Badge shape.
        /// </summary>
        [ClientName("badgeShape")]
        public string BadgeShape { get { return _badgeShape; } set { _badgeShape = value; MarkDirty("BadgeShape"); } }
        
        /// <summary>
        /// Gets a value indicating whether the Series Badge should be currently Visible.
        /// </summary>
        [ClientName("isBadgeVisible")]
        public bool IsBadgeVisible { get { return _isBadgeVisible; } set { _isBadgeVisible = value; MarkDirty("IsBadgeVisible"); } }
        
        /// <summary>
        /// Gets a value indicating whether the Row should be currently Visible.
        /// </summary>
        [ClientName("isRowVisible")]
        public bool IsRowVisible { get { return _isRowVisible; } set { _isRowVisible = value; MarkDirty("IsRowVisible"); } }
        
        /// <summary>
        /// Gets or sets the index with the currently associated series of this Row.
        /// </summary>
        [ClientName("seriesIndex")]
        public int SeriesIndex { get { return _seriesIndex; } set { _seriesIndex = value; MarkDirty("SeriesIndex"); } }
        
        /// <summary>
        /// Gets the text associated with a Series Title.
        /// </summary>
        [ClientName("seriesTitle")]
        public string SeriesTitle { get { return _seriesTitle; } set { _seriesTitle = value; MarkDirty("SeriesTitle"); } }
        
        /// <summary>
        /// Gets the text associated with a Series Title. This title can used by the TitleTextStyle for styling appropriately.
        /// </summary>
        [ClientName("titleText")]
        public string TitleText { get { return _titleText; } set { _titleText = value; MarkDirty("TitleText"); } }
        
        /// <summary>
        /// Gets the group name of a data value to be used for the styling keys and property evaluation of certain style visuals which may want to style based on associated group names. Should be matched against ISeries specified value for ValueKey or ValueKeys.
        /// </summary>
        [ClientName("groupName")]
        public string GroupName { get { return _groupName; } set { _groupName = value; MarkDirty("GroupName"); } }

        /// <summary>
        /// Gets a text brush color used for the adaptation of the Title text fill.
        /// </summary>
        [ClientName("titleTextColor")]
        public string TitleTextColor { get { return _titleTextColor; } set { _titleTextColor = value; MarkDirty("TitleTextColor"); } }
    }
	
	public class DataLegendStylingRowEventArgsDescriptionMetadata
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
            metadata["BadgeShape"] = @"ExportedType:string:LegendItemBadgeShape";
            metadata["BadgeShape@names"] = @"Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["IsBadgeVisible"] = @"Boolean";
            metadata["IsRowVisible"] = @"Boolean";
            metadata["SeriesIndex"] = @"Number:int";
            metadata["SeriesTitle"] = @"String";
            metadata["TitleText"] = @"String";
            metadata["GroupName"] = @"String";
            metadata["TitleTextColor"] = @"Brush";
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendStylingRowEventArgs", () => new DataLegendStylingRowEventArgsDescription());
            context.Register("DataLegendStylingRowEventArgs", _metadata);
        }
        
	}
}
