/*
 * A rendering message that carries a pointer position and the data context for a tooltip.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class TooltipUpdateMessage : RenderingMessage
	{
		private Point _position;
		private object _context;

		public Point Position
		{
			get { return _position; }
			set { _position = value; }
		}
		public object Context
		{
			get { return _context; }
			set { _context = value; }
		}

		/// <summary>
		/// Context must be non-null or this throws.
		/// </summary>
		public override string ToString()
		{
            return "TooltipUpdateMessage[" + this.Position.ToString() + ", " + this.Context.ToString() + "]";
		}
	}
}
