using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the FunnelSlice events, including MouseEnter, MouseLeave, MouseUp, and MouseDown.
	/// </summary>
	[WFWidget]
	[UwpWidget]
	[XamWidget]
	public class FunnelSliceEventArgs : EventArgs
	{
		// index
		private int _index = 0;
		/// <summary>
		/// Gets or sets which funnel position is involved in the FunnelSlice event.
		/// </summary>
		/// <value><b>Index</b> is an Integer value that identifies which funnel position is involved in the FunnelSlice event..</value>
		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
			}
		}

		// slice bounds
		private Rect _bounds = new Rect();
		/// <summary>
		/// Gets the position and size of the FunnelSlice involved in the FunnelSlice event.
		/// </summary>
		/// <value><b>Bounds</b> is a Rect structure that defines the position and size of the FunnelSlice involved in the FunnelSlice event..</value>
		[TreatAsPX]
		public Rect Bounds
		{
			get
			{
				return _bounds;
			}
			internal set
			{
				_bounds = value;
			}
		}

		// item
		private object _item = null;
		/// <summary>
		/// Gets or sets which data item is involved in the FunnelSlice event.
		/// </summary>
		/// <value><b>Item</b> is an Object that identifies which data item is involved in the FunnelSlice event.</value>
		public object Item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}

		// position of mouse (relative to funnel)
		private Point _position = new Point();
		/// <summary>
		/// Gets the position of the mouse relative to the FunnelSlice involved in the FunnelSlice event.
		/// </summary>
		/// <value><b>Position</b> is a Point structure that represents the position of the mouse relative to the FunnelSlice involved in the FunnelSlice event.</value>
		[TreatAsPX]
		public Point Position
		{
			get
			{
				return _position;
			}
			internal set
			{
				_position = value;
			}
		}

	}
}
