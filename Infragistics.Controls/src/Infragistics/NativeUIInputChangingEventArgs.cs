/*
 * Empty argument type for input changes; it carries no data.
 */
namespace Infragistics
{
    internal class NativeUIInputChangingEventArgs
    {
    }
}
