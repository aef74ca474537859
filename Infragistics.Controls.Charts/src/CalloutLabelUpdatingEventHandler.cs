using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Handler for <see cref="DomainChart.CalloutLabelUpdating"/> event.
    /// </summary>
    #region Documentation
    /// <remarks>
    /// <para>The DomainChart's CalloutLabelUpdating event will be fired once for each callout that will be shown in the Callout Layer.</para>
    /// <para>You may use this event to do the following:</para>
    /// <para>Update the text of the label by setting it in the CalloutLabelUpdatingEventArgs.<see cref="CalloutLabelUpdatingEventArgs.Text">Text</see>  property of the event args. This text will be placed into the TextBlock that has its text set by the callout. </para>
    /// <para>Change the <see cref="CalloutLabelUpdatingEventArgs.CalloutLeaderFrame.Source">LeaderEndpoint</see> to anchor the line away from the top left of the callout.</para>
    /// </remarks> 
    #endregion
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void CalloutLabelUpdatingEventHandler(object sender, CalloutLabelUpdatingEventArgs args);
}
