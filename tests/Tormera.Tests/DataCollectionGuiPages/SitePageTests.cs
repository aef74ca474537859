/*
 * The site page of an ADR counter (Tormera.Devices.DataCollectionGui), with the container the start-up builds: it shows the
 * site's id, station and arrays (one array page per array), and applying it writes the edited id,
 * station and number of arrays into the device's setup and the site's details; undoing an edit of
 * the number of arrays restores the arrays as the setup holds them.
 */
using DorriVia.Binary;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Commands;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiPages
{
    /// <summary>
    /// The start-up fixture is required because TwoArraySite creates its device through
    /// ObjectFactory.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class SitePageTests
    {
        public SitePageTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
        }

        /// <summary>
        /// Builds two two-axle arrays facing 0 and 180 with an active count of 2, and puts the same
        /// site id and station into the device detail. The setup returned is the one held by the
        /// device on the site, so tests can check what Commit writes into it.
        /// </summary>
        private static (Site Site, IAdrSetupFile Setup) TwoArraySite()
        {
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(AdrDevice));
            var setup = ((AdrDevice)device).DeviceSettings.StudyConfiguration;
            for (var array = 1; array <= 2; array++)
            {
                // Each array's details must exist before they are indexed and set.
                setup.ArraySettings.ArrayDetails.CreateIfNotPresent(array);
                setup.ArraySettings.ArrayDetails[array].ArrayType = ADRSensorArrayType.TwoAxle;
                setup.ArraySettings.ArrayDetails[array].PrimaryDirection = array == 1 ? 0 : 180;
            }

            setup.ArraySettings.ActiveArrayCount = 2;
            setup.SiteDetails.SiteId = "0000000SITE1";
            setup.SiteDetails.StationNumber = "000000000001";
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { SiteId = "0000000SITE1", StationNumber = "000000000001" },
                Device = device,
            };
            return (site, setup);
        }

        [Fact]
        public void TheSitePageShowsTheSiteAndItsArraysAndApplyWritesTheEditsIntoTheDeviceSetup()
        {
            var (site, setup) = TwoArraySite();
            // Setting Site fills the view model, so the asserts that follow need no Revert.
            var controller = new SitePageController(new AdrConfigurationHelper()) { Site = site };
            var viewModel = (SitePageViewModel)controller.DataContext;

            Assert.Equal("0000000SITE1", viewModel.SiteId);
            Assert.Equal(2, viewModel.ActiveArrays);
            Assert.Equal(ADRSensorArrayType.TwoAxle, viewModel.SelectedSupportedSensorArrayType.Value);
            // The page has one channel for each active array, numbered from 1.
            Assert.Equal(new[] { 1, 2 }, viewModel.Channels.ConvertAll(c => c.Channel));
            Assert.IsType<ArrayAndDirectionViewModel>(viewModel.Channels[1].ChannelControllers[0].ViewDataContext);
            Assert.False(controller.HasChanges.Value);

            viewModel.SiteId = "0000000SITE9";
            // Lowering ActiveArrays to 1 removes channel 2 from the page at once, before any
            // commit.
            viewModel.ActiveArrays = 1;
            Assert.True(controller.HasChanges.Value);
            Assert.Single(viewModel.Channels);

            controller.Commit(new SiteCommitContext(null));

            Assert.Equal("0000000SITE9", setup.SiteDetails.SiteId);
            Assert.Equal("0000000SITE9", site.DeviceDetail.SiteId);
            // Commit writes the new count as a byte and trims the array details down to the one
            // remaining array.
            Assert.Equal((byte)1, setup.ArraySettings.ActiveArrayCount);
            Assert.Equal(1, setup.ArraySettings.ArrayDetails.Count);
            Assert.False(controller.HasChanges.Value);
        }

        [Fact]
        public void AnArrayDirectionEditedOnTheSitePageIsWrittenOnApply()
        {
            var (site, setup) = TwoArraySite();
            var controller = new SitePageController(new AdrConfigurationHelper()) { Site = site };
            var viewModel = (SitePageViewModel)controller.DataContext;

            // Each channel's first controller is its array-and-direction page, filled from the
            // setup, so array 2 shows 180.
            var secondArray = (ArrayAndDirectionViewModel)viewModel.Channels[1].ChannelControllers[0].ViewDataContext;
            Assert.Equal(180, secondArray.Degrees);
            secondArray.Degrees = 90;
            // An edit on a channel's array page also marks the site page as changed, and the site
            // page's Commit writes it.
            Assert.True(controller.HasChanges.Value);

            controller.Commit(new SiteCommitContext(null));

            Assert.Equal(90, setup.ArraySettings.ArrayDetails[2].PrimaryDirection);
        }

        [Fact]
        public void AnArrayRemovedAndThenRevertedKeepsItsDirectionWhenTheSiteIsAppliedLater()
        {
            var (site, setup) = TwoArraySite();
            var controller = new SitePageController(new AdrConfigurationHelper()) { Site = site };
            var viewModel = (SitePageViewModel)controller.DataContext;

            viewModel.ActiveArrays = 1;
            // Revert brings channel 2 back from the setup as it stands.
            controller.Revert();
            Assert.Equal(2, viewModel.ActiveArrays);

            viewModel.SiteId = "0000000SITE9";
            controller.Commit(new SiteCommitContext(null));

            // The later commit of an unrelated edit keeps array 2 and its 180 direction, so an
            // array that was removed and then reverted is not lost.
            Assert.Equal(2, setup.ArraySettings.ArrayDetails.Count);
            Assert.Equal(180, setup.ArraySettings.ArrayDetails[2].PrimaryDirection);
        }
    }
}
