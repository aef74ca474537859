/*
 * Empty mouse argument type that holds no data of any kind.
 */
namespace Infragistics
{
    internal class NativeUIMouseEventArgs
    {
    }
}
