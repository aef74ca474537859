namespace Infragistics.Controls.Charts
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

    /// <summary>
    /// Event handler for MouseLeftButtonUp and MouseRightButtonUp events.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event details.</param>
    [WidgetEvent, XamWidget, UwpWidget, WFWidget("DataChartLegendMouseButtonEventHandler"), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void LegendMouseButtonEventHandler(object sender, LegendMouseButtonEventArgs e);
}
