/*
 * Empty argument type for position changes; it carries no data.
 */
namespace Infragistics
{
    internal class NativeUIPositionChangedEventArgs
    {
    }
}
