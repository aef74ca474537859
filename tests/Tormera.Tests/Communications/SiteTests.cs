/*
 * Sites in the settings database the start-up opens: a site with its device details and
 * location, read back by a later start; its problem records; the deletion step that removes its
 * data folder; and the repair step that drops device details no site uses.
 */
using System.IO;
using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Communications
{
    /// <summary>
    /// Shares the one start-up fixture with the other tests of the collection, so these tests use
    /// the container and settings folder that fixture built.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class SiteTests
    {
        private readonly CommonStartupFixture _fixture;

        public SiteTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Each call opens a new persistence on the same settings database, so a read through it
        /// shows what reached the file, not what an earlier persistence still holds.
        /// </summary>
        private DataPersistence Restart() => TestSupport.OpenSettingsAgain(_fixture);

        /// <summary>
        /// Every site made here has station number 000000000003 and a NullDevice; the first test
        /// reads its site back by site id plus that station number.
        /// </summary>
        private static Site NewSite(string name, string siteId) => new Site
        {
            DeviceDetail = new DeviceDetail { Name = name, SiteId = siteId, StationNumber = "000000000003", Type = "NullDevice", ChannelIdV2 = 5, ConnectionParameters = "Port:3;Baud:Baud9600" },
            Location = new Location { City = "Springfield", State = "Oregon", Latitude = 44.05, Longitude = -123.02 },
            SiteType = StationType.Portable,
            SpeedLimit = 55
        };

        [Fact]
        public void SiteAndItsProblemsAreReadBackAfterARestart()
        {
            var persistence = Restart();
            Assert.True(persistence.Save(NewSite("Site 17", "000000000017")));
            // The site's Id exists only after the save, so the site is read back by name to link
            // the problem record to it.
            var siteId = new SiteRepository(persistence).GetSiteByName("Site 17").Id;
            Assert.True(persistence.Save(new SiteProblemDetail { SiteId = siteId, ProblemCode = SiteProblemCode.LoopOpenCircuit, ProblemSource = "A1", ProblemObservedUtc = System.DateTime.UtcNow }));

            var later = Restart();
            // The data folder asserted below is the site id and the station number joined by a
            // hyphen: 000000000017 and 000000000003 give 000000000017-000000000003.
            var site = new SiteRepository(later).GetSiteFor("000000000017", "000000000003");
            Assert.Equal("Site 17", site.DeviceDetail.Name);
            Assert.Equal("Springfield", site.Location.City);
            Assert.Equal(-123.02, site.Location.Longitude);
            Assert.Equal(StationType.Portable, site.SiteType);
            Assert.Equal(55, site.SpeedLimit);
            Assert.Equal("000000000017-000000000003", site.LocalDataManager.DataFolder);

            // The device is made from the stored details.
            var device = Assert.IsType<NullDevice>(site.Device);
            Assert.Equal(5, device.ChannelIdV2);
            Assert.Equal("Port:3;Baud:Baud9600", device.ConnectionParameters);

            // The change is made on a site read through one persistence and checked through a
            // newer one, so it must have been stored, not only set in memory.
            site.UpdateDeviceDetail(d => d.CustomStringField1 = "Checked");
            Assert.Equal("Checked", new SiteRepository(Restart()).GetSiteByName("Site 17").DeviceDetail.CustomStringField1);

            // Single fails unless the save produced exactly one problem record for this site.
            var problem = later.Query<SiteProblemDetail>(q => q.Where(p => p.SiteId == siteId)).Single();
            // The text puts the problem source after the description: LoopOpenCircuit with source
            // A1 gives "Loop open circuit on A1".
            Assert.Equal("Loop open circuit on A1", problem.GetLocalizedText());
        }

        [Fact]
        public void DeletingASiteWithItsDataRemovesItsDataFolder()
        {
            var site = NewSite("Site 18", "000000000018");
            // The data folder lies under the fixture's settings folder; a file is written into it
            // so the deletion has content to remove.
            var dataFolder = Path.Combine(_fixture.SettingsFolder, site.LocalDataManager.DataFolder);
            Directory.CreateDirectory(dataFolder);
            File.WriteAllText(Path.Combine(dataFolder, "study.bin"), "data");
            // Picked from all registered deletion steps by its concrete type; Single fails if it
            // is registered zero or several times.
            var deletion = ObjectFactory.GetAllInstances<ISiteDeletionSequenceOperation>().OfType<DeleteDataAssociatedWithSite>().Single();

            // With false the step leaves the data folder in place; with true, next, it removes it
            // and records no problems.
            deletion.PerformDeletionOperationForSite(new IndividualSiteDeletionParameters(site, false));
            Assert.True(Directory.Exists(dataFolder));

            var parameters = new IndividualSiteDeletionParameters(site, true);
            deletion.PerformDeletionOperationForSite(parameters);
            Assert.False(Directory.Exists(dataFolder));
            Assert.Empty(parameters.Problems);
        }

        [Fact]
        public void RepairRemovesDeviceDetailsThatNoSiteUses()
        {
            var persistence = Restart();
            Assert.True(persistence.Save(NewSite("Site 19", "000000000019")));
            // The site id 000000000020 belongs to no saved site, which makes this detail the
            // orphan the repair must drop.
            Assert.True(persistence.Save(new DeviceDetail { Name = "Orphan", SiteId = "000000000020", StationNumber = "000000000001" }));
            // Chosen among all registered repairs by its type name; Single fails unless exactly
            // one matches.
            var repair = ObjectFactory.GetAllInstances<IVerifyAndRepair>().Single(r => r.GetType().Name == "RemoveOrphanedDeviceDetailEntries");

            repair.VerifyAndRepair();

            // Reading through a new persistence checks the removal reached the database, while the
            // detail of Site 19 must survive.
            var names = Restart().Query<DeviceDetail>(q => q).Select(d => d.Name).ToList();
            Assert.DoesNotContain("Orphan", names);
            Assert.Contains("Site 19", names);
        }
    }
}
