/*
 * Sends the shell to the settings page of the one site selected in a site list. It sets a pending
 * navigation location made of the site explorer resource, the device id and the settings resource,
 * joined by colons.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class NavigateToSiteCommand : WpfUiCommandBase<ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry>>
    {
        private readonly NavigationViewModel _navigateUsing;
        private readonly ILog _logger = LogManager.GetLogger(typeof(NavigateToSiteCommand));

        public NavigateToSiteCommand(FrontEndViewModel frontEnd)
        {
            _navigateUsing = frontEnd.Navigation;
        }

        public override string Text
        {
            get { return Tormera.Viper.DataExplorer.Properties.Resources.NavigateToSiteCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Tormera.Viper.DataExplorer.Properties.Resources.NavigateToSiteCommand_ToolTip; }
        }

        protected override bool CanExecuteInternal(ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry> parameter)
        {
            // Enabled only when exactly one site is selected; a null list gives null, which is not
            // equal to 1, so the command stays disabled.
            return parameter?.SelectedItems.Count == 1;
        }

        protected override void ExecuteInternal(ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry> parameter)
        {
            if (parameter == null) return;
            // Indexing item 0 relies on the single-selection rule checked in CanExecuteInternal.
            var site = parameter.SelectedItems[0];

            _navigateUsing.PendingLocation = $"{Tormera.Devices.DataCollectionGui.Properties.Resources.SiteExplorer}:{site.Site.DeviceDetail.Id}:{Tormera.Devices.DataCollectionGui.Properties.Resources.Settings}";
        }
    }
}
