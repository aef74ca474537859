/*
 * The channel of devices that sit on a network that is always there (e.g. reached over HTTP by
 * the device itself, with the address in the device's connection parameters). There is no link to
 * make, so opening and closing succeed at once; it carries no byte stream.
 */
namespace Tormera.Communications
{
    public class PermanentNetworkConnection : ChannelBase
    {
        private IChannelSettings _settings = new NullChannelSettings();

        public override IChannelSettings Settings
        {
            get => _settings;
            set => _settings = value ?? new NullChannelSettings();
        }

        public override bool RefreshSettings()
        {
            return true;
        }

        protected override bool InternalOpen(CommunicationsConnectionContext context, string connectionData)
        {
            return true;
        }

        protected override bool InternalClose()
        {
            return true;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
