/*
 * An interaction message that gives the pointer position where the mouse left; ToString shows that
 * position.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MouseLeaveMessage : InteractionMessage
	{
		private Point _position;

		public Point Position
		{
			get { return _position; }
			set { _position = value; }
		}

		public override string ToString()
		{
			return "MouseLeaveMessage[" + this.Position.ToString() + "]";
		}
	}
}
