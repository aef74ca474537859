/*
 * A rendering request to draw one outer slice label, giving the label object, its position, its
 * width and the slice it belongs to.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderOuterLabelMessage : RenderingMessage
	{
		private object _label;
		private Point _position;
		private double _outerLabelWidth;

		public object Label
		{
			get { return _label; }
			set { _label = value; }
		}
		public Point Position
		{
			get { return _position; }
			set { _position = value; }
		}
		public double OuterLabelWidth
		{
			get { return _outerLabelWidth; }
			set { _outerLabelWidth = value; }
		}

        public SliceInfo SliceInfo
        {
            get;
            set;
        }

		/// <summary>
		/// Label must be non-null or this throws; SliceInfo does not appear in the text.
		/// </summary>
		public override string ToString()
		{
            return "RenderOuterLabelMessage[" + this.Label.ToString() + ", " + this.Position.ToString() + ", " + this.OuterLabelWidth.ToString() + "]";
		}
	}
}
