using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Handler for <see cref="DomainChart.CalloutContentUpdating"/> event.
    /// </summary>
    #region Documentation
    /// <remarks>
    /// <para>The DomainChart's CalloutContentUpdating event will be fired once for each callout that will be shown in the Callout Layer. 
    /// The content that is set in the <see cref="CalloutContentUpdatingEventArgs.Content">Content</see> property of the event args will 
    /// be placed into the callout in place of the default callout content.</para>
    /// <para>It is possible to leave the <see cref="CalloutContentUpdatingEventArgs.CalloutLabel">CalloutLabel</see>, 
    /// <see cref="CalloutContentUpdatingEventArgs.Item">Item</see>, 
    /// <see cref="CalloutContentUpdatingEventArgs.CalloutLabel">CalloutLabel</see>, 
    /// and <see cref="CalloutContentUpdatingEventArgs.CalloutLeaderFrame.Source">LeaderEndpoint</see> properties alone and change the 
    /// value of the Content property. This would cause the default label and collision behavior to still be used as if the Content was 
    /// not set, but the outlined element would show the custom content.</para>
    /// </remarks> 
    #endregion
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void CalloutContentUpdatingEventHandler(object sender, CalloutContentUpdatingEventArgs args);
}
