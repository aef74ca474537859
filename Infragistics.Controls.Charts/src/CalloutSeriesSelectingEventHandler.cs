using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Handler for the <see cref="DomainChart.CalloutSeriesSelecting"/> event.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void CalloutSeriesSelectingEventHandler(object sender, CalloutSeriesSelectingEventArgs args);
}
