/*
 * Carries a cell's coordinates as two doubles, a row index and a visible column index, and flags
 * each change through MarkDirty using the property's C# name.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCellPositionDescription : Description 
	{
		/// <summary>
		/// Both indexes are doubles and start at 0.0, so an unset position reads as row 0, column
		/// 0; a value of 3 is held as 3.0.
		/// </summary>
		private double _rowIndex;
		private double _visibleColumnIndex;

		#region Type Property
		/// <summary>
		/// The WebCellPositionDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebCellPosition"; }
		}
		#endregion //Type

		#region RowIndex Property
		[ClientName( "rowIndex" )]
		public double RowIndex
		{
			get { return _rowIndex; }
			set 
			{ 
				_rowIndex = value;
				MarkDirty("RowIndex");
			}
		}
		#endregion //RowIndex

		#region VisibleColumnIndex Property
		[ClientName( "visibleColumnIndex" )]
		public double VisibleColumnIndex
		{
			get { return _visibleColumnIndex; }
			set 
			{ 
				_visibleColumnIndex = value;
				MarkDirty("VisibleColumnIndex");
			}
		}
		#endregion //VisibleColumnIndex
	}
}
