/*
 * Empty argument type for size changes; it carries no data.
 */
namespace Infragistics
{
    internal class NativeUISizeChangedEventArgs
    {
    }
}
