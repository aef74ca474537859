/*
 * Empty click argument type that carries no data of any kind.
 */
namespace Infragistics
{
    internal class NativeUIClickedEventArgs
    {
    }
}
