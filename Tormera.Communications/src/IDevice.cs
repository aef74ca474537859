/*
 * A roadside counter as the application sees it: its identity and settings, the channel it is
 * reached through (by stored channel id and connection parameters), its connection, and the tasks
 * it can run (GetTask gives null for a task the device does not support).
 */
using System;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Communications
{
    public interface IDevice : IConnectable
    {
        int DeviceIndex { get; set; }

        IDeviceSettings DeviceSettings { get; }

        string Name { get; set; }

        string Description { get; set; }

        string SettingsAsString { get; set; }

        DateTime LastConnected { get; set; }

        IChannel Channel { get; set; }

        [Obsolete("Use ChannelIdV2 instead. This property is only here for backwards compatibility.")]
        string ChannelId { get; set; }

        int ChannelIdV2 { get; set; }

        string ConnectionParameters { get; set; }

        TimeZoneInfo TimeZone { get; set; }

        IAdrSetupFile StudyConfiguration { get; }

        /// <summary>
        /// The context of the open connection; null while the device is not connected.
        /// </summary>
        CommunicationsConnectionContext CurrentConnectionContext { get; }

        T GetTask<T>() where T : class;

        IDeviceController GetGuiController(string guiElementName);

        bool Open(CommunicationsConnectionContext context);

        bool Close();
    }
}
