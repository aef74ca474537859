/*
 * The metadata of a device type whose devices are of class TDevice and reached through channels of
 * type TChannel: its name is the device class's full name, Create makes a device and reads its
 * stored settings (the XML of its DeviceSettings), and a channel suits it when it is a TChannel
 * that AdditionalChannelValidation accepts.
 */
using System.Xml;

namespace Tormera.Communications
{
    public class GenericDeviceMetadata<TDevice, TChannel> : IDeviceTypeMetadata
        where TDevice : IDevice, new()
        where TChannel : class, IChannel
    {
        public GenericDeviceMetadata(string displayName)
        {
            DisplayName = displayName;
        }

        public string Name => typeof(TDevice).FullName;

        public string DisplayName { get; }

        public IDevice Create(int deviceIndex, string settings)
        {
            var device = new TDevice { DeviceIndex = deviceIndex };
            if (!string.IsNullOrWhiteSpace(settings) && device.DeviceSettings != null)
            {
                var document = new XmlDocument();
                document.LoadXml(settings);
                device.DeviceSettings.FromXmlElement(document.DocumentElement);
            }

            return device;
        }

        public bool CanSupportChannel(IChannel channel)
        {
            return channel is TChannel typed && AdditionalChannelValidation(typed);
        }

        /// <summary>Whether a channel of the right type suits the device type; any does unless a type says otherwise.</summary>
        protected virtual bool AdditionalChannelValidation(TChannel channel)
        {
            return true;
        }
    }
}
