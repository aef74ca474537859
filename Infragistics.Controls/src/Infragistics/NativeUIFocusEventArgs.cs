/*
 * Focus argument type whose only data is the untyped Target object.
 */
namespace Infragistics
{
    using System.Windows;

    internal class NativeUIFocusEventArgs
    {
        public object Target { get; set; }
    }
}
