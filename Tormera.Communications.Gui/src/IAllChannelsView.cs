/*
 * View contract: a status provider raising channel-click and new-device events.
 */
namespace Tormera.Communications.Gui
{
    using System;

    using Tormera.Common;

    public interface IAllChannelsView : IStatusProvider
    {
        event EventHandler<EventArgs<IChannel>> ChannelClick;

        event EventHandler NewDeviceRequested;
    }
}
