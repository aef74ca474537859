using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event handler for MouseEnter and MouseLeave events.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event details.</param>
    [WidgetEvent, XamWidget, UwpWidget, WFWidget("DataChartLegendMouseEventHandler"), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void LegendMouseEventHandler(object sender, LegendMouseEventArgs e);
}
