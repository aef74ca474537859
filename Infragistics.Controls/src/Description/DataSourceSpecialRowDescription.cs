/*
 * Describes a special row within a delta by its row type, its target row object, its level and an
 * array of nested summary result descriptions. Each setter stores the value and then passes the
 * property name to MarkDirty. Type returns "DataSourceSpecialRow".
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    

    /// <summary>
    /// Represents a special row within the delta
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataSourceSpecialRowDescription : Description
	{
        private string _rowType;
        /// <summary>
        /// Typed as object, so any row representation can be assigned here.
        /// </summary>
        private object _targetRow;
        private int _level;
        /// <summary>
        /// Holds nested description objects rather than plain values. The array is stored as it is
        /// given, so a null or empty array is kept unchanged.
        /// </summary>
        private DataGridSummaryResultDescription[] _summaryResults;
        public virtual string Type { get { return "DataSourceSpecialRow"; } }
		public DataSourceSpecialRowDescription() : base() { }
        
        /// <summary>
        /// Gets the row type
        /// </summary>
        [ClientName("rowType")]
        public string RowType { get { return _rowType; } set { _rowType = value; MarkDirty("RowType"); } }
        
        /// <summary>
        /// Gets the target row
        /// </summary>
        [ClientName("targetRow")]
        public object TargetRow { get { return _targetRow; } set { _targetRow = value; MarkDirty("TargetRow"); } }
        
        /// <summary>
        /// Gets the level
        /// </summary>
        [ClientName("level")]
        public int Level { get { return _level; } set { _level = value; MarkDirty("Level"); } }
        
        /// <summary>
        /// Gets the summary results
        /// </summary>
        [ClientName("summaryResults")]
        public DataGridSummaryResultDescription[] SummaryResults { get { return _summaryResults; } set { _summaryResults = value; MarkDirty("SummaryResults"); } }
        
        /// <summary>
        /// A static marshal-by-value flag set to true, paired on the next line with an alias equal
        /// to the Type string.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate()] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate()] private static string __marshalByValueAlias = "DataSourceSpecialRow";
	}
}
