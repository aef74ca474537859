/*
 * The metadata of a device whose type is unknown or none (NullDevice): it makes a NullDevice and
 * suits only the "no channel" choice (NullChannel).
 */
namespace Tormera.Communications
{
    public class NullDeviceMetadata : IDeviceTypeMetadata
    {
        public string Name => typeof(NullDevice).FullName;

        public string DisplayName => nameof(NullDevice);

        public IDevice Create(int deviceIndex, string settings)
        {
            return new NullDevice { DeviceIndex = deviceIndex };
        }

        public bool CanSupportChannel(IChannel channel)
        {
            return channel is NullChannel;
        }
    }
}
