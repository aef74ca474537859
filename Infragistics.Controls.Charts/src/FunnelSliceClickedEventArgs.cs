using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data when a slice is clicked.
	/// </summary>
	[WFWidget]
	[UwpWidget]
	[XamWidget]
	public class FunnelSliceClickedEventArgs : EventArgs
	{
		// index
		private int _index = 0;
		/// <summary>
		/// Gets or sets the index of the FunnelSlice involved in the FunnelSliceClicked event.
		/// </summary>
		/// <value><b>Index</b> is an Integer value that identifies which funnel position is involved in the FunnelSliceClicked event.</value>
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
		/// Gets the position and size of the FunnelSlice involved in the FunnelSliceClicked event.
		/// </summary>
		/// <value><b>Bounds</b> is a Rect structure that defines the position and size of the FunnelSlice involved in the FunnelSliceClicked event.</value>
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
		/// Gets or sets which data item is involved in the FunnelSliceClicked event.
		/// </summary>
		/// <value><b>Item</b> is an Object that identifies which data item is involved in the FunnelSliceClicked event.</value>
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

	}
}
