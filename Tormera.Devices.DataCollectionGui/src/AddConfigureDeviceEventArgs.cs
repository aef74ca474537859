/*
 * Carries the channel for an add-or-configure-device event, and optionally the connection settings
 * text and device settings. Each longer constructor chains to the shorter one, so any value not
 * passed stays null. Properties can only be set during construction.
 */
using System;
using Tormera.Communications;

namespace Tormera.Devices.DataCollectionGui
{
    public class AddConfigureDeviceEventArgs : EventArgs, IAddConfigureDeviceEventArgs
    {
        public AddConfigureDeviceEventArgs(IChannel channel)
        {
            Channel = channel;
        }

        public AddConfigureDeviceEventArgs(IChannel channel, string connectionSettings) : this(channel)
        {
            ConnectionSettings = connectionSettings;
        }

        public AddConfigureDeviceEventArgs(IChannel channel, string connectionSettings, IDeviceSettings deviceSettings) :
            this(channel, connectionSettings)
        {
            DeviceSettings = deviceSettings;
        }

        #region IAddConfigureDeviceEventArgs Members

        public IChannel Channel { get; private set; }
        public string ConnectionSettings { get; private set; }
        public IDeviceSettings DeviceSettings { get; private set; }

        #endregion
    }
}
