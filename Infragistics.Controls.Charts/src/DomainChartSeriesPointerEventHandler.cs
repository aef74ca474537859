using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that responds to DomainChart series pointer events.
    /// </summary>
    [DontObfuscate]
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    public delegate void DomainChartSeriesPointerEventHandler(object sender, DomainChartSeriesPointerEventArgs args);
}
