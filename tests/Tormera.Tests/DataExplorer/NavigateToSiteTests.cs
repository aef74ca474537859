using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Viper.DataExplorer.Commands;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;
using GuiResources = Tormera.Devices.DataCollectionGui.Properties.Resources;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// Opening the settings of the one site selected in the site list: the front end is asked to
    /// go to that site's settings page in the site explorer.
    /// </summary>
    public class NavigateToSiteTests
    {
        [Fact]
        public void TheSelectedSiteSettingsBecomeThePendingLocation()
        {
            var frontEnd = new FrontEndViewModel();
            var command = new NavigateToSiteCommand(frontEnd);
            var sites = new ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry>(s => new SelectableSiteEntry(s));
            sites.Add(new SiteEntryViewModel(new Site { DeviceDetail = new DeviceDetail { Id = 41 } }));
            sites.Add(new SiteEntryViewModel(new Site { DeviceDetail = new DeviceDetail { Id = 42 } }));

            Assert.False(command.CanExecute(sites));
            sites.AvailableItems[1].Selected = true;
            Assert.True(command.CanExecute(sites));
            command.Execute(sites);

            Assert.Equal($"{GuiResources.SiteExplorer}:42:{GuiResources.Settings}", frontEnd.Navigation.PendingLocation);
        }
    }
}
