/*
 * Empty argument type for drop-down selection changes; holds no data.
 */
namespace Infragistics
{
    internal class NativeUIDropDownSelectedValueChangedEventArgs
    {
    }
}
