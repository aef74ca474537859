/*
 * Something that is connected through a channel and tells when the connection state changes.
 */
using System;
using Tormera.Common;

namespace Tormera.Communications
{
    public interface IConnectable
    {
        ChannelState ConnectionState { get; }

        event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged;
    }
}
