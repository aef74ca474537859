/*
 * An interaction message that carries a viewport's new width and height; ToString prints them in
 * that order.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class ViewportChangedMessage : InteractionMessage
	{
		private double _newWidth;
		private double _newHeight;

		public double NewWidth
		{
			get { return _newWidth; }
			set { _newWidth = value; }
		}
		public double NewHeight
		{
			get { return _newHeight; }
			set { _newHeight = value; }
		}

		public override string ToString()
		{
            return "ViewportChangedMessage[" + this.NewWidth.ToString() + ", " + this.NewHeight.ToString() + "]";
		}
	}
}
