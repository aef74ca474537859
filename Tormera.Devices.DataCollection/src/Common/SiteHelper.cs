using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Communications;
using DorriVia;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Creation methods for the root site instances that hold the overall site-to device configuration and location
    /// </summary>
    public class SiteHelper : ISiteHelper
    {
        readonly IDataPersistence _persistUsing;
        readonly AvailableDeviceTypes _availableDeviceTypes;
        readonly Microsoft.Extensions.Logging.ILogger _logger = Tormera.Core.Logging.GetLogger(typeof(SiteHelper));

        public SiteHelper(IDataPersistence persistUsing, AvailableDeviceTypes availableDeviceTypes)
        {
            _persistUsing = persistUsing;
            _availableDeviceTypes = availableDeviceTypes;
        }

        /// <summary>
        /// Creates a device for this site based on the firmware version in the file header and the metadata.
        /// </summary>
        public IDevice CreateDeviceBasedOn(BaseFileHeader baseFileHeader, JObject metadata)
        {
            var deviceTypeInferred = baseFileHeader.GetDeviceTypeInferredFromFirmwareVersion();
            var device = _availableDeviceTypes.CreateDevice(deviceTypeInferred.FullName);
            device.Name = metadata["Name"].Value<string>();
            device.DeviceSettings.DeviceGroup = metadata["SanitizedSiteId"].Value<string>();
            device.DeviceSettings.DeviceId = metadata["SanitizedStationNumber"].Value<string>();
            if (metadata.ContainsKey("Description"))
            {
                device.Description = metadata["Description"].Value<string>();
            }
            return device;
        }

        /// <summary>
        /// Create a location using the metadata and optional GPS location at the start of the file.
        /// </summary>
        public ILocation GetLocationFrom(BaseFileHeader baseFileHeader, JObject metadata)
        {
            var location = new Tormera.Common.Location();

            // Initialize the location to the GPS coordinates, if they are present in the file.
            if (baseFileHeader.OptionalDataPresent(OptionalBaseFileData.LocationInfo))
            {
                var gpsEntry = baseFileHeader.LocationInfo.Entries.First();
                var lat = Math.Round(Convert.ToDouble(gpsEntry.DegreesLatitude + gpsEntry.MinutesLatitude / 60), 6);
                if (gpsEntry.LatitudeHemisphere == GPSHemisphere.South) lat = -lat;
                var lon = Math.Round(Convert.ToDouble(gpsEntry.DegreesLongitude + gpsEntry.MinutesLongitude / 60), 6);
                if (gpsEntry.LongitudeHemisphere == GPSHemisphere.West) lon = -lon;
                location.Latitude = lat;
                location.Longitude = lon;
            }

            if (metadata.ContainsKey("State"))
            {
                location.State = metadata["State"].Value<string>();
            }

            if (metadata.ContainsKey("County"))
            {
                location.County = metadata["County"].Value<string>();
            }

            if (metadata.ContainsKey("City"))
            {
                location.City = metadata["City"].Value<string>();
            }

            return location;
        }

        /// <summary>
        /// Retrieves an existing site, based on the supplied file header, from the database that matches the
        /// SiteId (Group Id) and StationNumber (Site Id). This information is encoded in the filename of the
        /// file, and they are subject to sanitization due to source file naming and limited input character sets.
        /// </summary>
        public ISite GetSiteAssociatedWith(BaseFileHeader baseFileHeader)
        {
            var sanitizedSiteId = Regex.Replace(baseFileHeader.SiteID, "[ \\*\\.\\?\\<\\>]", "_");
            var sanitizedStationNumber = Regex.Replace(baseFileHeader.StationID, "[ \\*\\.\\?\\<\\>]", "_");

            var site = _persistUsing
                .Query<ISite>(q => q.Where(p =>
                    p.DeviceDetail.SiteId.Equals(sanitizedSiteId) &&
                    p.DeviceDetail.StationNumber.Equals(sanitizedStationNumber))
                )
                .FirstOrDefault();

            return site;
        }

        /// <summary>
        /// Create a site based upon the file and directory data sources.
        /// </summary>
        public ISite CreateSiteBasedOn(BaseFileHeader baseFileHeader, JObject metadata, IDevice device, bool persistForFutureUse)
        {
            var location = GetLocationFrom(baseFileHeader, metadata);

            // Also store site to the database for use later, when requested
            var site = CreateSiteBasedOn(device, location, StationType.Permanent, persistForFutureUse);
            _logger.LogDebug("No existing site found for this file. Site {0} has been created.", site.DeviceDetail.Name);

            return site;
        }
        
        public ISite CreateSiteBasedOn(IDevice device, ILocation location, StationType stationType, bool persistForFutureUse)
        {
            var deviceArrayDetails = device.GetArrayDetails().ToList();
            var numberOfLanes = deviceArrayDetails.Count;
            var arrayType = numberOfLanes > 0 ? deviceArrayDetails.FirstOrDefault().Value.ArrayType.GetValueOrDefault() : ADRSensorArrayType.NoSensor;

            var deviceDetail = device.BuildDeviceDetailFromDevice();
            deviceDetail.Lanes = numberOfLanes;
            deviceDetail.ArrayType = arrayType;

            var site = new Communications.Site(null, _persistUsing) {
                Device = device,
                DeviceDetail = deviceDetail,
                Location = location,
                SiteType = stationType,
            };

            if (persistForFutureUse)
            {
                if (!_persistUsing.Save(site))
                {
                    _logger.LogError("Failed to persist the site {0} with device {1}.", site.DeviceDetail.Name, device.Name);
                }
                device.DeviceIndex = site.DeviceDetail.Id;
            }

            return site;
        }

        /// <summary>
        /// The temporary file may have contained vital information that was missing from the central directory that is
        /// now in effect. This is done to ensure that information does not get lost when it may not be available.
        /// </summary>
        /// <returns>true if information was changed on the site due to metadata, false if there was no update.</returns>
        public bool UpdateLocationFromMetadata(ISite site, JObject metadata)
        {
            var changes = false;
            var location = site.Location;

            if (metadata.ContainsKey("City") && string.IsNullOrEmpty(location.City)) {
                location.City = metadata["City"].Value<string>();
                changes = true;
            }
            if (metadata.ContainsKey("County") && string.IsNullOrEmpty(location.County)) {
                location.County = metadata["County"].Value<string>();
                changes = true;
            }
            if (metadata.ContainsKey("State") && string.IsNullOrEmpty(location.State)) {
                location.State = metadata["State"].Value<string>();
                changes = true;
            }

            if (changes)
            {
                _persistUsing?.Store(site);
            }

            return changes;
        }
        
        /// <summary>
        /// Creates a new device and site based on the common header block (file header) and metadata.
        /// </summary>
        public ISite CreateSiteForFile(AdrBinnedDataFile binnedData)
        {
            var metadata = new Tormera.Common.Metadata.DefaultMetadataProvider().GetUpdatedMetadata(binnedData.GetBasicMetadata());
            var device = CreateDeviceBasedOn(binnedData, metadata);
            binnedData.UpdateSetupFileStudySettings(device.StudyConfiguration, metadata);
            return CreateSiteBasedOn(binnedData, metadata, device, false);
        }
    }
}
