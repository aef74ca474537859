/*
 * The root of all messages; by default ToString prints the full runtime type name.
 */
namespace Infragistics.Controls.Charts.Messaging
{
    internal class Message
    {
        public override string ToString()
        {
            return this.GetType().ToString();
        }
    }
}
