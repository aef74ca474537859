namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A convenience send structure containing the full Column Value Array, and the associated Summary Value.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataLegendSummaryEventArgsDescription : Description
	{
        private double[] _columnValues;
        private string _columnMemberPath;
        private double _summaryValue;
        private string _summaryUnits;
        private string _summaryLabel;
        public virtual string Type { get { return "DataLegendSummaryEventArgs"; } }
		public DataLegendSummaryEventArgsDescription() : base() { }
        
        /// <summary>
        /// The array of cell values in the entire Column.
        /// </summary>
        [ClientName("columnValues")]
        public double[] ColumnValues { get { return _columnValues; } set { _columnValues = value; MarkDirty("ColumnValues"); } }
        
        /// <summary>
        /// Gets the binding path used for the column.
        /// </summary>
        [ClientName("columnMemberPath")]
        public string ColumnMemberPath { get { return _columnMemberPath; } set { _columnMemberPath = value; MarkDirty("ColumnMemberPath"); } }
        
        /// <summary>
        /// Gets or sets the formatted summary value.
        /// </summary>
        [ClientName("summaryValue")]
        public double SummaryValue { get { return _summaryValue; } set { _summaryValue = value; MarkDirty("SummaryValue"); } }
        
        /// <summary>
        /// Gets or sets the units text to be used when showing this summary.
        /// </summary>
        [ClientName("summaryUnits")]
        public string SummaryUnits { get { return _summaryUnits; } set { _summaryUnits = value; MarkDirty("SummaryUnits"); } }
        
        /// <summary>
        /// Gets or sets the label text to be used when showing this summary.
        /// </summary>
        [ClientName("summaryLabel")]
        public string SummaryLabel { get { return _summaryLabel; } set { _summaryLabel = value; MarkDirty("SummaryLabel"); } }
    }
	
	public class DataLegendSummaryEventArgsDescriptionMetadata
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
            metadata["ColumnValues"] = @"Array:double";
            metadata["ColumnMemberPath"] = @"String";
            metadata["SummaryValue"] = @"Number:double";
            metadata["SummaryUnits"] = @"String";
            metadata["SummaryLabel"] = @"String";
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendSummaryEventArgs", () => new DataLegendSummaryEventArgsDescription());
            context.Register("DataLegendSummaryEventArgs", _metadata);
        }
        
	}
}
