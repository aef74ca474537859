/*
 * Declares a read-write contract over part of a station record: identity, naming, settings,
 * connection data, the binned and PVR flags and the range of imported data.
 */
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using System;
namespace Tormera.Communications
{
    public interface IDeviceDetail
    {
        int Id { get; set; }

        string Type { get; set; }

        string SiteId { get; set; }

        string StationNumber { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        string SettingsAsString { get; set; }

        string ChannelId { get; set; }

        string ConnectionParameters { get; set; }

        DateTime LastConnected { get; set; }

        BinnedStudyHeadingFlags Bin { get; set; }

        /// <summary>
        /// Together with MostRecentImportedData, bounds the span of data imported so far.
        /// </summary>
        DateTime EarliestImportedData { get; set; }

        DateTime MostRecentImportedData { get; set; }

        PvrVehicleDetailFlags Pvr { get; set; }
    }
}
