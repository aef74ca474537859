using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Tests.Core;
using Tormera.Viper.DataExplorer.Commands;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// The bulk update of the site list's string fields, as the command writes it for each selected
    /// site once the dialog is confirmed: the stored site and its row both take the value.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class BulkUpdateTests
    {
        private readonly IDataPersistence _persistence = ObjectFactory.GetInstance<IDataPersistence>();

        private Site Stored(string name) =>
            _persistence.Query<Site>(q => q.Where(s => s.DeviceDetail.Name == name)).Single();

        [Fact]
        public void ACityIsWrittenToTheLocationOfTheSiteOnly()
        {
            var site = ExplorerData.StoreSite(_persistence, "BulkCity", city: "Austin");
            ExplorerData.StoreSite(_persistence, "BulkOther", city: "Austin");
            var row = SiteEntryViewModel.BuildFromSiteDetails(site);

            new BulkUpdateToStringFieldsCommand(null, _persistence).Update_CustomFilds_For_Site(row.SiteID, "Houston", StringFieldToBulkUpdate.City, row);

            Assert.Equal("Houston", row.City);
            Assert.Equal("Houston", Stored("BulkCity").Location.City);
            Assert.Equal("Austin", Stored("BulkOther").Location.City);
        }

        [Fact]
        public void ACustomFieldIsWrittenToTheDeviceDetailsOfTheSite()
        {
            var site = ExplorerData.StoreSite(_persistence, "BulkCustom");
            var row = SiteEntryViewModel.BuildFromSiteDetails(site);

            new BulkUpdateToStringFieldsCommand(null, _persistence).Update_CustomFilds_For_Site(row.SiteID, "Route 9", StringFieldToBulkUpdate.Custom3, row);

            Assert.Equal("Route 9", row.CustomStringField3);
            Assert.Equal("Route 9", _persistence.Query<DeviceDetail>(q => q.Where(d => d.SiteId == "BulkCustom")).Single().CustomStringField3);
        }

        [Fact]
        public void ASecondUpdateOfASiteHeldInTheSessionIsStoredToo()
        {
            // The site stays read, as the site list holds it, while its device details are stored
            // and dropped after each update.
            var site = ExplorerData.StoreSite(_persistence, "BulkTwice");
            var row = SiteEntryViewModel.BuildFromSiteDetails(site);
            var command = new BulkUpdateToStringFieldsCommand(null, _persistence);

            command.Update_CustomFilds_For_Site(row.SiteID, "First", StringFieldToBulkUpdate.Custom1, row);
            command.Update_CustomFilds_For_Site(row.SiteID, "Second", StringFieldToBulkUpdate.Custom1, row);

            Assert.Equal("Second", _persistence.Query<DeviceDetail>(q => q.Where(d => d.SiteId == "BulkTwice")).Single().CustomStringField1);
        }
    }
}
