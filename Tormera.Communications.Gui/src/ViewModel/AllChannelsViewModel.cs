/*
 * Backs a channel list. The constructor copies every channel from the channel data source into a
 * selectable list and builds a removal command over that same source. It also creates a select
 * command that navigates to a route formed from the chosen channel's name. The navigation service
 * is kept only for that command.
 */
#pragma warning disable CA1812 // Avoid uninstantiated internal classes
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Properties;
using System.Collections.Generic;
using System.Globalization;

namespace Tormera.Communications.Gui.ViewModel
{
    /// <summary>
    /// A view model that supports the display of channel information within a larger UX.
    /// </summary>
    class AllChannelsViewModel
    {
        private readonly ICommChannelData _channelData;
        private readonly INavigable _navigation;

        /// <summary>
        /// Gets an observable collection of selectable channel information items.
        /// </summary>
        public ListSelectionViewModel<IChannel, SelectableChannelInformation> Channels { get; } = new(s => new (s));

        /// <summary>
        /// Initializes a new instance of the <see cref="AllChannelsViewModel"/> class.
        /// </summary>
        /// <param name="channelData">Data interface that will provide information for the display.</param>
        /// <param name="navigation">The service to entertain navigation requests</param>
        public AllChannelsViewModel(
            ICommChannelData channelData,
            INavigable navigation)
        {
            _channelData = channelData;
            _navigation = navigation;
            // The channel data is enumerated here as a sequence of channels, so the list holds
            // whatever the source yields at construction.
            this.Channels.AddRange(_channelData);

            // The removal command works on the same data source the list was filled from.
            this.RemoveSelectedChannelsCommand = new(channelData);
            this.AddNewChannelCommand = new(channelData, navigation);
            // The route is the ChannelsType resource formatted with the channel's Name under the
            // current culture, so the command parameter must be a non-null channel.
            this.SelectChannel = new WpfUiRelayCommand<IChannel>("Select channel", "Selects the channel", channel => _navigation.NavigateTo(string.Format(CultureInfo.CurrentCulture, Resources.ChannelsType, channel.Name)));
        }

        public RemoveSelectedChannelsCommand RemoveSelectedChannelsCommand { get; }

        public AddNewChannelCommand AddNewChannelCommand { get; }

        public WpfUiRelayCommand<IChannel> SelectChannel { get; }


    }
}
#pragma warning restore CA1812 // Avoid uninstantiated internal classes
