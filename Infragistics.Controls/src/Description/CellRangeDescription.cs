/*
 * Describes a rectangular cell range by four integer bounds: start and end column, start and end
 * row. Each setter stores its value and calls MarkDirty with the property name. No check relates
 * start to end, so a range with StartRow 5 and EndRow 2 is stored as given, and an unset bound
 * stays 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]

	public class CellRangeDescription : Description
	{
		private int _startColumn;
		private int _endColumn;
		private int _startRow;
		private int _endRow;
        /// <summary>
        /// Matches the marshal alias and the CellRange key used by the metadata class.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CellRange";
            }
        }

        
        public CellRangeDescription()
        { 
        }

		[ClientName("startColumn")]
		public int StartColumn
		{
			get
			{
				return this._startColumn;
			}
			set
			{
				this._startColumn = value;
				this.MarkDirty("StartColumn");
			}
		}

		[ClientName("endColumn")]
		public int EndColumn
		{
			get
			{
				return this._endColumn;
			}
			set
			{
				this._endColumn = value;
				this.MarkDirty("EndColumn");
			}
		}

		[ClientName("startRow")]
		public int StartRow
		{
			get
			{
				return this._startRow;
			}
			set
			{
				this._startRow = value;
				this.MarkDirty("StartRow");
			}
		}

		[ClientName("endRow")]
		public int EndRow
		{
			get
			{
				return this._endRow;
			}
			set
			{
				this._endRow = value;
				this.MarkDirty("EndRow");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CellRange";
	}
}
