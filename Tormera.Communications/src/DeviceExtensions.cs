/*
 * Extension helpers on devices: one copies a device's stored fields into a new DeviceDetail
 * summary, the other builds a short readable description of the device's channel, first resolving
 * the channel through a connection helper if none is attached.
 */
namespace Tormera.Communications;

using System;
using System.Globalization;
using Tormera.Communications.DataModel;
using Tormera.Communications.Sabre;

public static class DeviceExtensions
{
    public static DeviceDetail BuildDeviceDetailFromDevice(this IDevice device)
    {
        if (device == null)
        {
            throw new ArgumentNullException(nameof(device), "Cannot build a DeviceDetail instance from a null device.");
        }

        return new DeviceDetail
        {
            ChannelId = device.ChannelId,
            ChannelIdV2 = device.ChannelIdV2,
            ConnectionParameters = device.ConnectionParameters,
            Description = device.Description,
            LastConnected = device.LastConnected,
            Name = device.Name,
            SettingsAsString = device.SettingsAsString,
            SiteId = device.DeviceSettings?.DeviceGroup ?? "000000000001",
            StationNumber = device.DeviceSettings?.DeviceId ?? "000000000001",
            Type = device.GetType().Name,
        };
    }
    public static string GetLocalizedChannelDetails(this IDevice device)
    {
        // A missing channel is resolved by the helper, which may load it from the device's channel
        // ID. The helper cached for this device's index is then removed from the shared cache.
        if (device.Channel == null)
        {
            DeviceConnectionHelper.GetHelperFor(device).SetChannel();
            DeviceConnectionHelper.RemoveCachedHelperFor(device);
        }

        // Cases are tested top to bottom and the first matching type wins; a still-null channel
        // matches no type pattern and falls to the default branch.
        switch (device.Channel)
        {
            case NullChannel: return "None";
            case RS232Channel: return string.Format(CultureInfo.CurrentCulture, "RS232 ({0})", device.ConnectionParameters);
            case UsbChannel: return "USB";
            case PermanentNetworkConnection: return string.Format(CultureInfo.CurrentCulture, "Permanent IP ({0})", device.ConnectionParameters);
            case TcpChannel: return string.Format(CultureInfo.CurrentCulture, "IP Stream ({0})", device.ConnectionParameters);
            default: return string.Format(CultureInfo.CurrentCulture, "Unsupported channel ({0})", device.ConnectionParameters);
        }
    }

}
