/*
 * Handler that returns a bool given a sender and ImageStreamValidEventArgs.
 */
namespace Infragistics.Controls.Maps
{
	public delegate bool ImageStreamValidEventHandler(object sender, ImageStreamValidEventArgs args);
}
