using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Used for representing selected cell range in WebXamDataGrid.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridSelectionRangeDetailDescription : Infragistics.Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridSelectionRangeDetail";

        public virtual string Type { get { return "WebGridSelectionRangeDetail"; } }
        private double _rowStart;
        private double _rowEnd;
        private double _columnStart;
        private double _columnEnd;

		/// <summary>
        /// Represents the first row number of the selection area listed by index.
		/// </summary>
		[ClientName("rowStart")]
		public double RowStart
		{
			get
			{
				return _rowStart;
			}
			set
			{
				_rowStart = value;
                MarkDirty("RowStart");
			}
		}

		/// <summary>
        /// Represents the last row number of the selection area listed by index.
		/// </summary>
		[ClientName("rowEnd")]
		public double RowEnd
		{
			get
			{
				return _rowEnd;
			}
			set
			{
				_rowEnd = value;
                MarkDirty("RowEnd");
			}
		}

		/// <summary>
        /// Represents the first column number of the selection area listed by index.
		/// </summary>
		[ClientName("columnStart")]
		public double ColumnStart
		{
			get
			{
				return _columnStart;
			}
			set
			{
				_columnStart = value;
                MarkDirty("ColumnStart");
			}
		}

		/// <summary>
        /// Represents the last column number of the selection area listed by index.
		/// </summary>
		[ClientName("columnEnd")]
		public double ColumnEnd
		{
			get
			{
				return _columnEnd;
			}
			set
			{
				_columnEnd = value;
                MarkDirty("ColumnEnd");
			}
		}
    }
}
