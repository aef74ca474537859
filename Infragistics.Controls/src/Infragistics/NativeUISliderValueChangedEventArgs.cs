/*
 * Empty argument type for slider value changes; it holds no data.
 */
namespace Infragistics
{
    internal class NativeUISliderValueChangedEventArgs
    {
    }
}
