/*
 * What the header of an ADR data file says of the site and device it came from: its metadata
 * (the site id, station number and array count of the header, completed by the metadata
 * provider), the device type its firmware version points to, and the sensor arrays it records,
 * copied into a device's setup file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorriVia.Binary;
using Newtonsoft.Json.Linq;
using Tormera.Common.Metadata;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.Common
{
    public static class BaseFileHeaderMetadataExtensions
    {
        /// <summary>
        /// The device type of the ADR 1000/2000/3000 counters, whose firmware is not numbered 6.x.
        /// </summary>
        private const string AdrDeviceTypeName = "Tormera.Devices.DataCollection.ADR.AdrDevice";

        /// <summary>
        /// What the header itself says: "SiteId", "StationNumber" and "ChannelCount".
        /// </summary>
        public static JObject GetBasicMetadata(this BaseFileHeader header)
        {
            return new JObject
            {
                { "SiteId", header.SiteID },
                { "StationNumber", header.StationID },
                { "ChannelCount", header.NumberOfArrays },
            };
        }

        /// <summary>
        /// The metadata that applies to the file: the header's, completed by the metadata provider.
        /// </summary>
        public static JObject GetApplicableMetadata(this BaseFileHeader header)
        {
            return new DefaultMetadataProvider().GetUpdatedMetadata(header.GetBasicMetadata());
        }

        /// <summary>
        /// The device type that wrote the file: an ADR 6000 runs firmware 6.x, the other ADR
        /// counters the rest.
        /// </summary>
        public static Type GetDeviceTypeInferredFromFirmwareVersion(this BaseFileHeader header)
        {
            if (Version.TryParse(header.FirmwareVersion?.Trim(), out var version) && version.Major == 6)
            {
                return typeof(Adr6000Device);
            }

            return typeof(Adr6000Device).Assembly.GetType(AdrDeviceTypeName, true);
        }

        /// <summary>
        /// Sets the arrays of the setup file to those the header records (with the directions the
        /// metadata gives, under "Directions", one per array).
        /// </summary>
        public static void UpdateSetupFileArraySettings(this BaseFileHeader header, IAdrSetupFile setupFile, JObject metadata)
        {
            var arrayTypes = header.BasicArrayInfo?.Entries ?? Array.Empty<ADRSensorArrayType>();
            setupFile.CreateIfNotPresent(SetupFileBaseIdentifier.ArraySettings);
            setupFile.ArraySettings.CreateIfNotPresent(ArraySettingsIdentifier.ArrayDetails);
            setupFile.ArraySettings.ActiveArrayCount = Convert.ToByte(arrayTypes.Length);

            List<int> directions = null;
            if (metadata != null && metadata.ContainsKey("Directions"))
            {
                directions = metadata["Directions"].ToObject<List<int>>();
                if (directions.Count != arrayTypes.Length)
                {
                    directions = null;
                }
            }

            for (var i = 0; i < arrayTypes.Length; i++)
            {
                var arrayDetails = setupFile.ArraySettings.ArrayDetails[i + 1];
                if (arrayDetails == null)
                {
                    arrayDetails = new ArrayDetails();
                    setupFile.ArraySettings.ArrayDetails.Add(i + 1, arrayDetails);
                }

                arrayDetails.ArrayType = arrayTypes[i];
                if (directions != null)
                {
                    arrayDetails.PrimaryDirection = directions[i];
                }
            }
        }
    }
}
