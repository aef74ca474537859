/*
 * Carries the data of a column width change: the column description and the width descriptions
 * before and after. It derives from Description directly, so Type is declared virtual here. Each
 * setter stores its value and calls MarkDirty with the property name.
 */
using Infragistics;
using Infragistics.Controls.Interactions;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class GridColumnWidthChangedEventArgsDescription : Description
	{
		/// <summary>
		/// All three are references to other descriptions and stay null until set.
		/// </summary>
		private DataGridColumnDescription _column;
		private ColumnWidthDescription _oldWidth;
		private ColumnWidthDescription _newWidth;

		public virtual string Type
		{
			get
			{
				return "GridColumnWidthChangedEventArgs";
			}
		}
		public GridColumnWidthChangedEventArgsDescription()
			: base()
		{
		}
		[ClientName("column")]
		public DataGridColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				MarkDirty("Column");
			}
		}

		[ClientName("oldWidth")]
		public ColumnWidthDescription OldWidth
		{
			get
			{
				return _oldWidth;
			}
			set
			{
				_oldWidth = value;
				MarkDirty("OldWidth");
			}
		}

		[ClientName("newWidth")]
		public ColumnWidthDescription NewWidth
		{
			get
			{
				return _newWidth;
			}
			set
			{
				_newWidth = value;
				MarkDirty("NewWidth");
			}
		}
	}
}
