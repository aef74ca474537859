/*
 * Empty argument type for checkbox changes, carrying no data at all.
 */
namespace Infragistics
{
    internal class NativeUICheckboxChangeEventArgs
    {
    }
}
