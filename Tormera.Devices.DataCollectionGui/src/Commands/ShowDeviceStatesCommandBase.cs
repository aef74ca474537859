/*
 * Shared base for the site explorer filter commands; each subclass fixes one
 * ShowDeviceStatusOption in its constructor. Executing saves that option to the preference
 * context, empties the selectable sites, and awaits the populate command to refill the list.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public abstract class ShowDeviceStatesCommandBase : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        private readonly IContext _preferenceContext;
        private readonly PopulateSiteExplorerListCommand _populateSiteExplorerListCommand;
        private readonly ShowDeviceStatusOption _desiredStatusOption;

        protected ShowDeviceStatesCommandBase(IContext preferenceContext,
            PopulateSiteExplorerListCommand populateSiteExplorerListCommand, ShowDeviceStatusOption desiredDeviceStatus)
        {
            _desiredStatusOption = desiredDeviceStatus;
            _preferenceContext = preferenceContext;
            _populateSiteExplorerListCommand = populateSiteExplorerListCommand;
        }

        /// <summary>
        /// The option is saved before the list is cleared and repopulated, so the context already
        /// holds the new option when the populate command runs.
        /// </summary>
        protected override async System.Threading.Tasks.Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            // 1 - Set the setting to desired value
            SiteExplorerSettingsViewModel options =
                SiteExplorerSettingsViewModel.PopulatedFromContext(_preferenceContext);
            options.ShowDeviceStatus = _desiredStatusOption;
            options.SaveToContext(_preferenceContext);

            // 2 - Clear the site explorer
            parameter.SitesSelectable.Clear();

            // 3 - Update the site explorer
            await _populateSiteExplorerListCommand.ExecuteAsync(parameter);
        }
    }
}
