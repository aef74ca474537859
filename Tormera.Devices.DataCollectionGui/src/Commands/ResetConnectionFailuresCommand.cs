/*
 * Clears the connection failure counts of the selected sites. The command is enabled when at least
 * one selected site has a failed connection count above zero. Execution runs on a worker thread.
 * For every selected site, not only those with failures, it stamps the device detail's
 * IgnoreConnectionAttemptsBeforeUtc with the current UTC time. It then rebuilds that site's
 * connection summary from the injected persistence.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.Extensions;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Common.Commands;

using BaseResources = Tormera.Devices.DataCollectionGui.Properties.Resources;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ResetConnectionFailuresCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        private readonly IDataPersistence _persistUsing;

        public ResetConnectionFailuresCommand(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel? parameter)
        {
            return base.CanExecuteInternal(parameter)
                   && parameter.SitesSelectable.SelectedItems.Any(p => p.ConnectionSummary.FailedConnectionCount > 0);
        }

        protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            await Task.Run(
                           () =>
                           {
                               // ToList snapshots the selection so that changes to SelectedItems
                               // while this loop runs do not disturb the enumeration.
                               foreach(SiteDataViewModel selected in parameter.SitesSelectable.SelectedItems.ToList())
                               {
                                   ISite site = selected.Site;
                                   site.UpdateDeviceDetail(
                                                           (DeviceDetail detail) =>
                                                           {
                                                               detail.IgnoreConnectionAttemptsBeforeUtc = DateTime.UtcNow;
                                                           });
                                   // Recomputed after the detail update so that the displayed
                                   // summary reflects the new cutoff time.
                                   selected.ConnectionSummary = site.GetConnectionSummary(_persistUsing);
                               }
                           });
        }

        public override string Text { get => "Reset Connection Failure count(s)"; }

        public override string ToolTip { get => "Resets the connection failure count for the selected site(s)."; }
    }
}
