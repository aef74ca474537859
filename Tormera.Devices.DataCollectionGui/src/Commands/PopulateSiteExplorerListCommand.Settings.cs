/*
 * The other half of PopulateSiteExplorerListCommand: it reads the stored sites and the site
 * explorer's filter settings (the user's preference context; the defaults without one), adds the
 * sites new to the list, refreshes those already in it (keeping their selection), drops those no
 * longer stored, marks each entry the settings leave out, tells the view whether any filter is
 * active, and counts the connection and device states for the charts.
 */
using System.Linq;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public partial class PopulateSiteExplorerListCommand
    {
        /// <summary>
        /// The order matters: stale entries are removed first, then each stored site is added or
        /// refreshed and marked by the filters, and last the flags and counts are worked out.
        /// </summary>
        private void SetSelectedSettings(SiteExplorerViewModel viewModel)
        {
            // With no preference context, a fresh settings view model is used, so its defaults
            // decide the filters.
            var options = _preferenceContext == null
                ? new SiteExplorerSettingsViewModel()
                : SiteExplorerSettingsViewModel.PopulatedFromContext(_preferenceContext);
            var sites = _siteRepository.GetAllSites().ToList();

            var selectable = viewModel.SitesSelectable;
            // An entry is stale when no stored site has its Id; ToList copies the matches first,
            // so removing from AvailableItems doesn't disturb the query being read.
            foreach (var entry in selectable.AllSites.Where(e => sites.All(s => s.Id != e.Item.Site.Id)).ToList())
            {
                selectable.AvailableItems.Remove(entry);
            }

            foreach (var site in sites)
            {
                // Entries are matched by Id, so a site whose other details changed keeps its
                // entry.
                var entry = selectable.AllSites.FirstOrDefault(e => e.Item.Site.Id == site.Id);
                if (entry == null)
                {
                    entry = selectable.Add(site, false, false);
                }
                else
                {
                    // An existing entry is refreshed in place, which keeps its selection.
                    entry.Item.UpdateDetailsFrom(site);
                }

                // Filtering only marks the entry; the entry stays in the list.
                entry.FilteredFromList = !IsShown(entry.Item, options);
            }

            // True when any option differs from showing everything; for example, ShowSabreDevices
            // turned off is enough on its own.
            viewModel.FiltersActive = options.ShowSitesSelectedOption != ShowSitesOptions.ShowAll
                                      || !options.ShowSuccessfulConnections
                                      || !options.ShowNeverConnected
                                      || !options.ShowFailedConnections
                                      || options.ExcludeNotConnectable
                                      || !options.ShowTraditionalAdrDevices
                                      || !options.ShowSabreDevices
                                      || !options.ShowAdr6000Devices
                                      || !options.ShowAdr3500Devices
                                      || options.ShowDeviceStatus != ShowDeviceStatusOption.ShowAll;

            // The counts are made after the filtering above, with the same options.
            CalculateSummaryCounts(viewModel, options);
        }

        private static bool IsShown(SiteDataViewModel item, SiteExplorerSettingsViewModel options)
        {
            var deviceDetail = item.Site.DeviceDetail;

            // CannotConnect hides a site only when ExcludeNotConnectable is set;
            // NoConnectionProblems, and any other value, follows ShowSuccessfulConnections.
            var connectionShown = ConnectionSummaryOf(deviceDetail) switch
            {
                SiteConnectionSummary.CannotConnect => !options.ExcludeNotConnectable,
                SiteConnectionSummary.ConnectionFailure => options.ShowFailedConnections,
                SiteConnectionSummary.NeverConnected => options.ShowNeverConnected,
                _ => options.ShowSuccessfulConnections,
            };

            // The device type is matched by type name; a name with no arm here is always shown.
            var deviceTypeShown = item.DeviceType switch
            {
                nameof(AdrDevice) => options.ShowTraditionalAdrDevices,
                nameof(SabreDevice) => options.ShowSabreDevices,
                nameof(Adr6000Device) => options.ShowAdr6000Devices,
                nameof(Adr3500Device) => options.ShowAdr3500Devices,
                _ => true,
            };

            // Any study, whether pending, validated or invalid, counts; for example, counts of 0,
            // 0 and 1 give true.
            var hasStudyData = deviceDetail.PendingStudyCount + deviceDetail.ValidatedStudyCount + deviceDetail.InvalidStudyCount > 0;
            var studyDataShown = options.ShowSitesSelectedOption switch
            {
                ShowSitesOptions.ShowOnlySitesWithStudyData => hasStudyData,
                ShowSitesOptions.ShowOnlySitesWithNoStudyData => !hasStudyData,
                _ => true,
            };

            // Only one status filter applies at a time; ShowAll, or any option with no arm, shows
            // every site.
            var deviceStatusShown = options.ShowDeviceStatus switch
            {
                ShowDeviceStatusOption.ShowBatteryIssues => HasBatteryIssue(item),
                ShowDeviceStatusOption.ShowTimeIssues => item.TimeDifferenceTooBig,
                ShowDeviceStatusOption.ShowOutdatedFirmware => item.FirmwareUpdateAvailable,
                ShowDeviceStatusOption.ShowNotRecording => item.IsNotRecording,
                ShowDeviceStatusOption.ShowSensorIssues => !string.IsNullOrEmpty(item.SensorFault),
                _ => true,
            };

            // A site is shown only when it passes all four filters.
            return connectionShown && deviceTypeShown && studyDataShown && deviceStatusShown;
        }

        // The connection state and the battery issue the summary counts and the filter both go by.
        private static SiteConnectionSummary ConnectionSummaryOf(DeviceDetail deviceDetail)
        {
            // A channel id equal to the text "[Null]" gives CannotConnect before the connection
            // status is looked at.
            if (deviceDetail.ChannelId == "[Null]")
            {
                return SiteConnectionSummary.CannotConnect;
            }

            if (deviceDetail.ConnectionStatus == SiteConnectionStatus.FailedToConnect)
            {
                return SiteConnectionSummary.ConnectionFailure;
            }

            // Otherwise, a site whose LastConnected equals DeviceDetail.Never has never connected;
            // any other time counts as no problem.
            return deviceDetail.LastConnected == DeviceDetail.Never
                ? SiteConnectionSummary.NeverConnected
                : SiteConnectionSummary.NoConnectionProblems;
        }

        /// <summary>
        /// Good and None are not issues; any other battery state is.
        /// </summary>
        private static bool HasBatteryIssue(SiteDataViewModel item) =>
            item.BatteryState != BatteryState.Good && item.BatteryState != BatteryState.None;
    }
}
