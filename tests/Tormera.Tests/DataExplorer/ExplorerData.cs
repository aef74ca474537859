/*
 * Builds and saves the sites and imported studies that the explorer tests query. Each helper fills
 * in the fields those tests rely on, saves through the given persistence and fails the calling
 * test at once if the save reports false, then returns the saved object, whose Id later helpers
 * and queries use.
 */
using System;
using DorriVia;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// Sites and imported studies stored in the settings database as the import stores them.
    /// </summary>
    internal static class ExplorerData
    {
        public static Site StoreSite(IDataPersistence persistence, string name, string city = null, StationType type = StationType.Permanent, string custom2 = null)
        {
            // The name doubles as device name and site id, and every site gets the same station
            // number, so a site's archive folder is its name, an underscore and that number.
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { Name = name, Type = "AdrDevice", SiteId = name, StationNumber = "000000000001", CustomStringField2 = custom2 },
                Location = new Location { City = city, County = "Harris", State = "TX" },
                SiteType = type,
            };
            Xunit.Assert.True(persistence.Save(site));
            return site;
        }

        public static ImportedStudy StoreStudy(IDataPersistence persistence, Site site, string filePath, int studyIndex = 0, DateTime? processedUtc = null, BinnedStudyHeadingFlags bin = BinnedStudyHeadingFlags.None)
        {
            // Both bounds fall on one local day, and a null ProcessedUtc leaves the study
            // unprocessed as the processed-state filter sees it.
            var study = new ImportedStudy
            {
                SiteId = site.Id,
                FilePath = filePath,
                DeviceLocalStart = new DateTime(2024, 3, 5, 0, 0, 0, DateTimeKind.Local),
                DeviceLocalFinish = new DateTime(2024, 3, 5, 23, 59, 59, DateTimeKind.Local),
                StudyIndex = studyIndex,
                Bin = bin,
                ImportedUtc = DateTime.UtcNow,
                ProcessedUtc = processedUtc,
            };
            Xunit.Assert.True(persistence.Save(study));
            return study;
        }
    }
}
