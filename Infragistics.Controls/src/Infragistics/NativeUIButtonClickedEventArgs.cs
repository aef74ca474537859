/*
 * Empty argument type for button clicks; it carries no data.
 */
namespace Infragistics
{
    internal class NativeUIButtonClickedEventArgs
    {
    }
}
