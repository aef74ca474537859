/*
 * The legacy Site screen's commands as the container of the start-up gives them: refreshing the
 * site list reads the sites of the settings database, deleting sites with their data runs every
 * deletion step and removes the sites, and the list names a site's channel by its live id
 * (ChannelIdV2).
 */
using System.IO;
using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.CommunicationsGui
{
    [Collection(CommonStartupCollection.Name)]
    public class SitesScreenTests
    {
        private readonly CommonStartupFixture _fixture;

        public SitesScreenTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// channelId defaults to 0; the last test expects such a site to show an empty channel
        /// name.
        /// </summary>
        private static Site NewSite(string name, string siteId, int channelId = 0) => new Site
        {
            DeviceDetail = new DeviceDetail { Name = name, SiteId = siteId, StationNumber = "000000000007", Type = "NullDevice", ChannelIdV2 = channelId, ConnectionParameters = "Host:counter;Port:4001" },
            Location = new Location { City = "Springfield" },
        };

        private static AllSitesViewModel SitesScreen() =>
            new AllSitesViewModel(new DualProgressWithCancelViewModel(), null, ObjectFactory.GetInstance<IPropertyService>());

        [Fact]
        public void RefreshListsTheSitesOfTheSettingsDatabase()
        {
            // Saved through the container's persistence, on the settings database the refresh
            // reads.
            Assert.True(ObjectFactory.GetInstance<IDataPersistence>().Save(NewSite("Site 31", "000000000031")));
            var screen = SitesScreen();
            var refresh = ObjectFactory.GetInstance<RefreshSiteListCommand>();

            // Execute returns before the work ends; WaitForExecutionToComplete(10) returns false
            // if it has not finished within that limit.
            refresh.Execute(screen);
            Assert.True(refresh.WaitForExecutionToComplete(10));

            var listed = screen.Sites.AvailableItems.Single(s => s.Item.DeviceDetail.Name == "Site 31");
            // The stored "Host:counter;Port:4001" is shown with a colon and space after each key
            // and a comma and space between pairs.
            Assert.Equal("Host: counter, Port: 4001", listed.SanitizedConnectionDetails);
            // Other tests of the collection also save sites here, so the total is compared with
            // the list, not with a fixed number.
            Assert.Equal(screen.Sites.AvailableItems.Count, screen.TotalSiteCount);
        }

        [Fact]
        public void DeletingSitesWithTheirDataRemovesTheSitesAndTheirDataFolders()
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            Assert.True(persistence.Save(NewSite("Site 32", "000000000032")));
            Assert.True(persistence.Save(NewSite("Site 33", "000000000033")));
            var repository = ObjectFactory.GetInstance<ISiteRepository>();
            // Read back so the sites carry ids; GetSiteByName returns null once a site is gone,
            // which the checks after Execute rely on.
            var sites = new[] { repository.GetSiteByName("Site 32"), repository.GetSiteByName("Site 33") };
            // Only Site 32 gets a data folder; Site 33 has none, and the deletion must still leave
            // no problem folders.
            var dataFolder = Path.Combine(_fixture.SettingsFolder, sites[0].LocalDataManager.DataFolder);
            Directory.CreateDirectory(dataFolder);
            File.WriteAllText(Path.Combine(dataFolder, "study.bin"), "data");
            var delete = ObjectFactory.GetInstance<MultipleSiteDeleteCommand>();
            // True asks for each site's data to go too, as the single-site deletion step in
            // SiteTests does with true.
            var parameters = new MultipleSiteDeleteCommandParameters(sites, true);

            Assert.True(delete.CanExecute(parameters));
            delete.Execute(parameters);

            Assert.Null(repository.GetSiteByName("Site 32"));
            Assert.Null(repository.GetSiteByName("Site 33"));
            Assert.False(Directory.Exists(dataFolder));
            Assert.Empty(parameters.ProblemFolders);
            // An empty site array makes CanExecute false, so the command needs at least one site.
            Assert.False(delete.CanExecute(new MultipleSiteDeleteCommandParameters(new ISite[0], true)));
        }

        [Fact]
        public void TheSiteListNamesTheChannelOfTheLiveChannelId()
        {
            var channels = ObjectFactory.GetInstance<ICommChannelData>();
            // The channel store is shared by the collection, so the null channel is added only
            // when no earlier test added it.
            if (!channels.ContainsKey(NullChannel.DefaultIdentifier))
            {
                channels.Add(new NullChannel { Name = NullChannel.DefaultIdentifier });
            }

            var nullChannel = channels[NullChannel.DefaultIdentifier];
            // Added without a check, so this name must be new in the shared store.
            channels.Add(new TcpChannel(new TcpChannelSettings { Host = "counter", Port = 4001 }) { Name = "Counter link" });
            var channel = channels["Counter link"];

            // The site stores the channel's Id and the list resolves it back to the name; Id 0 and
            // the null channel's Id both give an empty string.
            Assert.Equal("Counter link", new SelectableSiteInformation(NewSite("Site 34", "000000000034", channel.Id)).ChannelNameForNonNullChannels);
            Assert.Equal(string.Empty, new SelectableSiteInformation(NewSite("Site 35", "000000000035")).ChannelNameForNonNullChannels);
            Assert.Equal(string.Empty, new SelectableSiteInformation(NewSite("Site 36", "000000000036", nullChannel.Id)).ChannelNameForNonNullChannels);
        }
    }
}
