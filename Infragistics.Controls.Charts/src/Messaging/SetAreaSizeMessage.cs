/*
 * A rendering request to resize an area. Each dimension comes with a flag that says whether that
 * dimension is being set, so one call can carry just a width, just a height or both. ToString
 * lists both flags and both values in the order height, then width.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class SetAreaSizeMessage : RenderingMessage
	{
		private bool _settingHeight;
		private double _height;
		private bool _settingWidth;
		private double _width;

		public bool SettingHeight
		{
			get { return _settingHeight; }
			set { _settingHeight = value; }
		}
		public double Height
		{
			get { return _height; }
			set { _height = value; }
		}
		public bool SettingWidth
		{
			get { return _settingWidth; }
			set { _settingWidth = value; }
		}
		public double Width
		{
			get { return _width; }
			set { _width = value; }
		}

		public override string ToString()
		{
			return "SetAreaSizeMessage[" + this.SettingHeight.ToString() + ", " + this.Height.ToString() + ", " + this.SettingWidth.ToString() + ", " + this.Width.ToString() + "]";
		}
	}
}
