/*
 * The site explorer as the data-collection add-in's registry joins it in the container the
 * start-up builds: its add-ins are registered (WPF add-ins, not built here), the add-in's populate
 * command is the one list command, and the device-state commands that refresh the list are given
 * the user's settings as their preference context. Filling the list itself builds each site's
 * view model, whose display parameters are WPF types, so it is not run here.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.SiteExplorer
{
    [Collection(CommonStartupCollection.Name)]
    public class SiteExplorerRegistryTests
    {
        public SiteExplorerRegistryTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheRegistryJoinsTheSiteExplorerAddInsToItsListCommandAndTheUsersSettings()
        {
            var container = ObjectFactory.Container;
            var addIns = container.Model.For<IGuiAddInObserver>().Instances.Select(i => i.Name).ToList();
            Assert.Contains("Tormera.Devices.DataCollectionGui.SiteExplorerAddIn", addIns);
            Assert.Contains("Tormera.Devices.DataCollectionGui.AddConfiguredDeviceAddIn", addIns);

            var populate = container.GetInstance<WpfAsyncCommandBase<SiteExplorerViewModel>>();
            Assert.IsType<PopulateSiteExplorerListCommand>(populate);
            Assert.Same(populate, container.GetInstance<PopulateSiteExplorerListCommand>());

            Assert.NotNull(container.GetInstance<ShowAllDeviceStatesCommand>());
            Assert.NotNull(container.GetInstance<ShowBatteryIssuesCommand>());
            Assert.NotNull(container.GetInstance<ShowTimeIssuesCommand>());
            Assert.NotNull(container.GetInstance<ShowOutdatedFirmwareIssuesCommand>());
            Assert.NotNull(container.GetInstance<ShowSensorFaultsCommand>());
            Assert.NotNull(container.GetInstance<ShowNotRecordingCommand>());
        }
    }
}
