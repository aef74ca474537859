/*
 * The device of a site whose device type is unknown or none: it keeps the stored details and a
 * study configuration, has no settings and no channel, cannot connect and runs no task.
 */
using System;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Communications
{
    public class NullDevice : IDevice
    {
        public int DeviceIndex { get; set; }

        public IDeviceSettings DeviceSettings => null;

        public string Name { get; set; }

        public string Description { get; set; }

        public string SettingsAsString { get; set; }

        public DateTime LastConnected { get; set; }

        public IChannel Channel { get; set; } = new NullChannel();

        public string ChannelId { get; set; }

        public int ChannelIdV2 { get; set; }

        public string ConnectionParameters { get; set; }

        public TimeZoneInfo TimeZone { get; set; }

        public IAdrSetupFile StudyConfiguration { get; set; }

        public CommunicationsConnectionContext CurrentConnectionContext => null;

        public ChannelState ConnectionState => ChannelState.Closed;

        public event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged
        {
            add { }
            remove { }
        }

        public T GetTask<T>() where T : class
        {
            return null;
        }

        public IDeviceController GetGuiController(string guiElementName)
        {
            return null;
        }

        public bool Open(CommunicationsConnectionContext context)
        {
            return false;
        }

        public bool Close()
        {
            return true;
        }
    }
}
