namespace Infragistics.Controls.Charts
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

    /// <summary>
    /// Event handler for LabelClick event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event details.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [WidgetEvent, XamWidget, UwpWidget, WFWidget]
    public delegate void LabelClickEventHandler(object sender, LabelClickEventArgs e);
}
