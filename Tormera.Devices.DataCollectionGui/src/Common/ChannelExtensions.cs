/*
 * Maps a communications channel to a new settings view model by its runtime type. Only TCP
 * channels get values copied in: host and port, taken from TcpChannelSettings when the settings
 * are of that type. The USB view model comes from the object container.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using Tormera.Common;
    using Tormera.Communications;
    using Tormera.Communications.Sabre;
    using Tormera.Communications.ViewModel;
    using Tormera.Devices.DataCollectionGui.ViewModel;

    public static class ChannelExtensions
    {
        public static ChannelSettingViewModelBase GetViewModel(this IChannel channel)
        {
            switch (channel)
            {
                case ModemChannel c:
                    return new ModemChannelSettingViewModel();
                case RS232Channel r:
                    return new RS232ChannelSettingViewModel();
                case TcpChannel tcp:
                    var tcpViewModel = new TcpChannelSettingViewModel();
                    var tcpChannel = tcp.Settings as TcpChannelSettings;
                    if (tcpChannel != null)
                    {
                        tcpViewModel.Host = tcpChannel.Host;
                        tcpViewModel.PortUpDown.Value = tcpChannel.Port;
                    }

                    return tcpViewModel;
                case UsbChannel u:
                    return ObjectFactory.GetInstance<UsbChannelViewModel>();
                // Any other channel type yields null, which callers treat as having no
                // channel-specific settings.
                default:
                    return null;
            }
        }
    }
}
