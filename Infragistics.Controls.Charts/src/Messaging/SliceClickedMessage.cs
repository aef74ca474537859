/*
 * A model update raised when a slice is clicked, carrying the slice index, its data item and its
 * bounds.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SliceClickedMessage : ModelUpdateMessage
	{
		private int _index;
		private object _item;

		/// <summary>
		/// Gets or sets the index of the slice.
		/// </summary>
		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// Gets or sets the item associated with the ring.
		/// </summary>
		public object Item
		{
			get { return _item; }
			set { _item = value; }
		}
		/// <summary>
		/// Bounds can be set only from inside the assembly and is left out of ToString, which needs
		/// Item to be non-null.
		/// </summary>
		public Rect Bounds { get; internal set; }

		public override string ToString()
		{
            return "SliceClickedMessage[" + this.Index.ToString() + ", " + this.Item.ToString() + "]";
		}
	}
}
