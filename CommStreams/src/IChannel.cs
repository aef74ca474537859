/*
 * A named, stored way of reaching a device (TCP, serial, modem, USB ...). Channels are kept in the
 * table ChannelsV2 (see ChannelMap) and are opened with the connection parameters of the device
 * that uses them.
 */
using System;
using Tormera.Common;

namespace Tormera.Communications
{
    public interface IChannel : IStatusProvider
    {
        int Id { get; set; }

        string Name { get; set; }

        IChannelSettings Settings { get; set; }

        string SettingsAsString { get; set; }

        bool RefreshSettings();

        DateTime LastUpdate { get; set; }

        ChannelState ConnectionState { get; }

        event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged;

        string StatusText { get; }

        string LastStatusText { get; }

        bool Open(CommunicationsConnectionContext context);

        bool Open(CommunicationsConnectionContext context, string connectionData);

        bool Close();
    }
}
