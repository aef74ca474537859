/*
 * Empty argument type for popup open events; carries no data.
 */
namespace Infragistics
{
    internal class NativeUIPopupOpenedEventArgs
    {
    }
}
