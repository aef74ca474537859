/*
 * Wraps a channel as a selectable list item and exposes its type for display.
 */
namespace Tormera.Communications.Gui.ViewModel
{
    using Tormera.Common.Gui.ViewModel;

    /// <summary>
    /// View model for channel information items.
    /// </summary>
    internal class SelectableChannelInformation : SelectableItem<IChannel>
    {
        public SelectableChannelInformation(IChannel site) : base(site)
        {
        }

        /// <summary>
        /// The runtime class name, without namespace.
        /// </summary>
        public string ChannelType => this.Item.GetType().Name;
    }
}
