/*
 * A rendering message with no data; its type alone asks for a clear.
 */
namespace Infragistics.Controls.Charts.Messaging
{
    internal class ClearMessage : RenderingMessage
    {
    }
}
