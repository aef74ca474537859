using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using log4net;
using Tormera.Communications;


namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class CurrentFirmwareDetails
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(CurrentFirmwareDetails));
    private string _deviceFirmwareFolderPath = string.Empty;

	private Dictionary<string, DeviceFirmwareVersionSummary> currentVersions;

    /// <summary>
    /// The parameterless constructor sets up empty <see cref="currentVersions"/>
    /// </summary>
	public CurrentFirmwareDetails()
    {
		currentVersions = new Dictionary<string, DeviceFirmwareVersionSummary>();
    }

    /// <summary>
    /// Create the current versions collection using the folder structure and the contents of the "details.json" segments.
    /// The device type is the foldername for the folders that correspond to <see cref="IDevice"/>s and the version type is the 
    /// other folder that correspond to versions that exist for the device.
    /// </summary>
    /// <param name="deviceFirmwareFolderPath">The path to the folder containing the device firmware update files.</param>
    public CurrentFirmwareDetails(string deviceFirmwareFolderPath)
    {
        InitializeFromFolder(deviceFirmwareFolderPath);
    }
    
    internal void InitializeFromFolder(string deviceFirmwareFolderPath)
    {
        _deviceFirmwareFolderPath = deviceFirmwareFolderPath;
        currentVersions = new Dictionary<string, DeviceFirmwareVersionSummary>();
        var jsonDecodingOptions = new JsonSerializerOptions
        {
            Converters = { new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, true) },
        };
        foreach( var ecosystemName in new[]{ "AdrDevice", "SabreDevice", "Adr6000Device", "Adr3500Device" } ) 
        {
                    
            var folderName = ecosystemName.Replace("Device", string.Empty);
            var ecosystemFolder = new DirectoryInfo(Path.Combine(deviceFirmwareFolderPath, folderName));
            if (!ecosystemFolder.Exists)
            {
                _logger.Info($"There is no folder containing firmware for {folderName} devices.");
                continue;
            }
            var current = new DeviceFirmwareVersionSummary(ecosystemName);
                    
            foreach (var versionFolder in ecosystemFolder.EnumerateDirectories())
            {
                var descriptionFile = versionFolder.GetFiles("details.json").FirstOrDefault();
                if (descriptionFile == null)
                {
                    _logger.Warn($"The folder {versionFolder.FullName} does not contain the required firmware metadata.");
                    continue;
                }

                var json = File.ReadAllText(descriptionFile.FullName);
                DeviceFirmwareVersionDetail versionDetail;
                try
                {
                    versionDetail = JsonSerializer.Deserialize<DeviceFirmwareVersionDetail>(json, jsonDecodingOptions);
                }
                catch (JsonException ex)
                {
                    _logger.Warn($"The firmware metadata in {descriptionFile.FullName} could not be read.", ex);
                    continue;
                }
                if (versionDetail == null)
                {
                    _logger.Warn($"The firmware metadata in {descriptionFile.FullName} is empty.");
                    continue;
                }
                versionDetail.Folder = versionFolder.Name;
                current.AddRelease(versionDetail);
            }
            currentVersions[current.Key] = current;
        }
    }
    /// <summary>
    /// Return the <paramref name="currentVersionRegex"/> as defined in "details.json" for the <paramref name="deviceType"/>
    /// </summary>
    /// <param name="deviceType">The key to search for.</param>
    /// <param name="currentVersionRegex">The variable to populate</param>
    /// <returns>True if the value was found and placed in <paramref name="currentVersionRegex"/></returns>
    public bool TryGetValue(string deviceType, out string currentVersionRegex)
    {
        if (currentVersions.TryGetValue(deviceType, out var results))
        {
            currentVersionRegex = results.GetLatestVersion(ReleaseType.Beta);
            return true;
        }
        currentVersionRegex = string.Empty;
        return false;
    }

    /// <summary>
    /// Adds the firmware version to the dictionary under the DeviceType key, creating a new
    /// collection if the DeviceType does not exist in the current set of known types yet.
    /// </summary>
    /// <param name="deviceFirmwareVersionDetail"></param>
    internal void Add(DeviceFirmwareVersionDetail deviceFirmwareVersionDetail)
    {
        if (currentVersions.TryGetValue(deviceFirmwareVersionDetail.DeviceType, out var existing))
        {
            existing.AddRelease(deviceFirmwareVersionDetail);
            return;
        }
        var newVersion = new DeviceFirmwareVersionSummary(deviceFirmwareVersionDetail.DeviceType);
        newVersion.AddRelease(deviceFirmwareVersionDetail);
        currentVersions[deviceFirmwareVersionDetail.DeviceType] = newVersion;
    }

    internal DeviceFirmwareVersionSummary this[string key] =>
        currentVersions.TryGetValue(key, out var known) ? known : new DeviceFirmwareVersionSummary(key);
}
