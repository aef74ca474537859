/*
 * Empty argument type for popup close events; carries no data.
 */
namespace Infragistics
{
    internal class NativeUIPopupClosedEventArgs
    {
    }
}
