/*
 * Fills the site explorer on a thread-pool task by calling SetSelectedSettings with the view
 * model. CalculateSummaryCounts tallies all sites into connection and device-state counters off
 * the UI thread. It then writes them into the view model's chart data on the UI thread in a single
 * callback.
 */
using System;
using System.Resources;
using System.Threading.Tasks;

using Tormera.Common;
using Tormera.Common.Logging;
using Tormera.Common.Commands;
using Tormera.Common.IO;
using Tormera.Common.Gui.ViewModel;

using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.GraphQL;
using Tormera.Communications.PollAndSaveFolders;
using DorriVia;
using DorriVia.Repositories;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.DataModel;

using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Common.Registration;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public partial class PopulateSiteExplorerListCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        private readonly ISiteRepository _siteRepository;
        /// <summary>
        /// Nullable; may be absent when the command is built.
        /// </summary>
        private readonly IContext? _preferenceContext;

        public PopulateSiteExplorerListCommand(
            ISiteRepository siteRepository,
            IContext? preferenceContext)
        {
            this._siteRepository = siteRepository;
            this._preferenceContext = preferenceContext;
        }

        protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            await Task.Run(() =>
           {
               this.SetSelectedSettings(parameter);
           });
        }

        /// <summary>
        /// Each site falls into exactly one connection bucket, but may count toward several
        /// device-issue buckets. For example, a site with an available firmware update and a
        /// battery issue adds one to each of those counters and nothing to noDeviceProblems.
        /// </summary>
        private static void CalculateSummaryCounts(SiteExplorerViewModel viewModel, SiteExplorerSettingsViewModel options)
        {
            int cannotConnect = 0, neverConnected = 0, noProblems = 0, hasProblems = 0, noDeviceProblems = 0, deviceNotRecording = 0;
            int deviceFirmwareOutdated = 0, batteryProblemCount = 0, timeDifferenceTooBigCount = 0, hasSensorIssuesCount = 0;
            foreach (var site in viewModel.SitesSelectable.AllSites)
            {
                var item = site.Item;

                switch (ConnectionSummaryOf(item.Site.DeviceDetail))
                {
                    case SiteConnectionSummary.CannotConnect:
                        // With this option set, a site that cannot connect is skipped entirely, so
                        // it also adds nothing to any device-issue counter.
                        if (options.ExcludeNotConnectable)
                        {
                            continue;
                        }

                        cannotConnect++;
                        break;
                    // Connection failures are counted under hasProblems.
                    case SiteConnectionSummary.ConnectionFailure:
                        hasProblems++;
                        break;
                    case SiteConnectionSummary.NeverConnected:
                        neverConnected++;
                        break;
                    // Every other summary value counts as no problems.
                    default:
                        noProblems++;
                        break;
                }

                // Tracks how many issues this site has, so noDeviceProblems is only incremented
                // when the site has none.
                var deviceIssueCount = 0;
                if (item.IsNotRecording)
                {
                    deviceNotRecording++;
                    deviceIssueCount++;
                }

                if (item.FirmwareUpdateAvailable)
                {
                    deviceFirmwareOutdated++;
                    deviceIssueCount++;
                }

                if (HasBatteryIssue(item))
                {
                    batteryProblemCount++;
                    deviceIssueCount++;
                }

                if (item.TimeDifferenceTooBig)
                {
                    timeDifferenceTooBigCount++;
                    deviceIssueCount++;
                }

                if (!string.IsNullOrEmpty(item.SensorFault))
                {
                    hasSensorIssuesCount++;
                    deviceIssueCount++;
                }

                if (deviceIssueCount == 0)
                {
                    noDeviceProblems++;
                }
            }

            // The counts are computed on the calling thread and only the assignments run on the UI
            // thread. Device state indexes map to no problems 0, battery 1, firmware 2, sensor 3,
            // time difference 4 and not recording 5.
            WpfHelper.TriggerOnUiThread(() =>
            {
                viewModel.CommunicationStateData[0].Value = cannotConnect;
                viewModel.CommunicationStateData[1].Value = neverConnected;
                viewModel.CommunicationStateData[2].Value = noProblems;
                viewModel.CommunicationStateData[3].Value = hasProblems;
                viewModel.DeviceStateData[0].Value = noDeviceProblems;
                viewModel.DeviceStateData[5].Value = deviceNotRecording;
                viewModel.DeviceStateData[1].Value = batteryProblemCount;
                viewModel.DeviceStateData[2].Value = deviceFirmwareOutdated;
                viewModel.DeviceStateData[4].Value = timeDifferenceTooBigCount;
                viewModel.DeviceStateData[3].Value = hasSensorIssuesCount;
            });
        }
    }
}
