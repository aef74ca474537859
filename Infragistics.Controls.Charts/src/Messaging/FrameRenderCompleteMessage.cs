/*
 * A rendering message with no data; its type alone signals that a frame is finished.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class FrameRenderCompleteMessage : RenderingMessage
	{
	}
}
