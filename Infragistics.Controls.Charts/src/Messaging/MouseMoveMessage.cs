/*
 * An interaction message that gives the current pointer position; ToString shows that position.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MouseMoveMessage : InteractionMessage
	{
		private Point _position;

		public Point Position
		{
			get { return _position; }
			set { _position = value; }
		}

		public override string ToString()
		{
			return "MouseMoveMessage[" + this.Position.ToString() + "]";
        }
    }
}
