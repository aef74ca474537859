/*
 * One firmware release of a device type, as its version folder's details.json describes it
 * (property names as written here; the release type as its name). Folder is the version folder's
 * name, set when the folder is read; FirmwareFileName is the file in it that is sent to the device.
 */
using System;
using Tormera.Communications;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class DeviceFirmwareVersionDetail
{
    public string DeviceType { get; set; }

    public ReleaseType ReleaseType { get; set; }

    public DateTime ReleaseDate { get; set; }

    public string VersionText { get; set; }

    public string DisplayText { get; set; }

    public string FirmwareFileName { get; set; }

    public string Folder { get; set; }
}
