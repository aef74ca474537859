using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TSWidget]
    [HybridJavaWidget]
#if !SILVERLIGHT
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
#endif
    public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);
}
