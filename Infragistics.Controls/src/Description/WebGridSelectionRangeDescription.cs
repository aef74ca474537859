/*
 * Description object for a grid selection range with four double bounds. Each setter stores its
 * value and calls MarkDirty with its own property name. Setting a range of rows 2 to 5 and columns
 * 0 to 3 therefore takes four assignments and makes four MarkDirty calls.
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridSelectionRangeDescription : Description
    {
        public virtual string Type => "WebGridSelectionRange";
        
        #region Properties
        
        /// <summary>
        /// All four bounds default to 0. No ordering is enforced, so a RowStart of 5 with a RowEnd
        /// of 2 is stored exactly as given.
        /// </summary>
        [ClientName("rowStart")]
        public double RowStart
        {
            get
            {
                return this._rowStart;
            }
  
            set
            {
                this._rowStart = value;
                MarkDirty("RowStart");
            }
        }
        /// <summary>
        /// Independent of RowStart; nothing compares the two values.
        /// </summary>
        [ClientName("rowEnd")]
        public double RowEnd
        {
            get
            {
                return this._rowEnd;
            }
  
            set
            {
                this._rowEnd = value;
                MarkDirty("RowEnd");
            }
        }
        /// <summary>
        /// Same rules as the row bounds: default 0, any double accepted.
        /// </summary>
        [ClientName("columnStart")]
        public double ColumnStart
        {
            get
            {
                return this._columnStart;
            }
  
            set
            {
                this._columnStart = value;
                MarkDirty("ColumnStart");
            }
        }
        [ClientName("columnEnd")]
        public double ColumnEnd
        {
            get
            {
                return this._columnEnd;
            }
  
            set
            {
                this._columnEnd = value;
                MarkDirty("ColumnEnd");
            }
        }
        #endregion //Properties
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the metadata's qualified name, GridSelectionRange.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridSelectionRange";
        
        #region Fields
        private double _rowStart;
        private double _rowEnd;
        private double _columnStart;
        private double _columnEnd;
        #endregion //Fields
    }
}
