using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that responds to chart series events.
    /// </summary>
    [DontObfuscate]
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    public delegate void ChartSeriesEventHandler(object sender, ChartSeriesEventArgs args);
}
