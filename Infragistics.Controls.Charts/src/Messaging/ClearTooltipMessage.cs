/*
 * A rendering message with no data; its type alone signals that the tooltip is cleared.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class ClearTooltipMessage : RenderingMessage
	{}
}
