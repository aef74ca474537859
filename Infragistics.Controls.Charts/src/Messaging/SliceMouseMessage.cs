/*
 * A model update for a mouse event on a slice, giving the slice index, its data item, the kind of
 * event, the slice bounds and the pointer position.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SliceMouseMessage : ModelUpdateMessage
	{
		private int _index;
		private object _item;
		private SliceMouseMessageType _type;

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
		/// Get or sets the type of the message.
		/// </summary>
		public SliceMouseMessageType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Bounds and Position can be set only from code inside this assembly.
		/// </summary>
		public Rect Bounds { get; internal set; }

        public Point Position
        {
            get;
            internal set;
        }

		/// <summary>
		/// Item must be non-null or this throws; Bounds and Position are not shown.
		/// </summary>
		public override string ToString()
		{
            return "SliceMouseMessage[" + this.Index.ToString() + ", " + this.Item.ToString() + ", " + this.Type.ToString() + "]";
        }
    }
}
