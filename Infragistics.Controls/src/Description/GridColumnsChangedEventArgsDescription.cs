/*
 * Carries the column list of a columns change as an array of column descriptions, reported to
 * MarkDirty under Columns when assigned.
 */
using Infragistics;
using Infragistics.Controls.Interactions;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class GridColumnsChangedEventArgsDescription : Description
	{
		private DataGridColumnDescription[] _columns;

		public virtual string Type
		{
			get
			{
				return "GridColumnsChangedEventArgs";
			}
		}
		public GridColumnsChangedEventArgsDescription()
			: base()
		{
		}
		[ClientName("columns")]
		public DataGridColumnDescription[] Columns
		{
			get
			{
				return _columns;
			}
			// The array reference itself is stored, so changing its elements later does not call
			// MarkDirty.
			set
			{
				_columns = value;
				MarkDirty("Columns");
			}
		}
	}
}
