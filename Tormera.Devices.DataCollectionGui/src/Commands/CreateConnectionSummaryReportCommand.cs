/*
 * Shows the connection summary report. The async command creates a busy cursor, builds the report
 * on a worker thread and sets it as the explorer's current view. The rows are loaded only when the
 * report raises DataSourceDemanded: one row per site whose channel id is not "[Null]", each with
 * that site's poll records after its ignore cutoff. The cursor is released when the report raises
 * AfterPrint, or on Dispose.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Extensions;
using Tormera.Common.Gui;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Reporting.Metadata;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public sealed class CreateConnectionSummaryReportCommand: WpfUiAsyncCommandBase<SiteExplorerViewModel>, IDisposable 
    {
        private readonly IDataPersistence _dataPersistence;
        private CursorHelper _cursorHelper;
        
        public CreateConnectionSummaryReportCommand(IDataPersistence dataPersistence)
        {
            _dataPersistence = dataPersistence;
        }

        protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            // Created before the worker starts, and held in a field so that the AfterPrint handler
            // or Dispose can release it later.
            _cursorHelper = new CursorHelper();
            RegisterExecutionStarted();
            await Task.Run(() =>
            {
                try
                {
                    var report = new ConnectionSummaryReport();
                    report.DataSourceDemanded += PopulateConnectionDetails;
                    report.AfterPrint += ClearBusyCursorIfApplicable;
                    parameter.CurrentViewModel = new SimpleDataReportViewModel {Caption = Properties.Resources.ConnectionSummaryReport_Title, Report = report};
                }
                finally
                {
                    // Marks execution complete even if building the report or setting the view
                    // throws.
                    RegisterExecutionCompleted();
                }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Clears the field after disposing so that a second AfterPrint, or a later Dispose, does
        /// nothing.
        /// </summary>
        private void ClearBusyCursorIfApplicable(object sender, EventArgs e)
        {
            if (_cursorHelper != null)
            {
                _cursorHelper.Dispose();
                _cursorHelper = null;
            }
        }

        private void PopulateConnectionDetails( object sender, EventArgs e )
        {
            // The sender must be the report itself, because the rows are assigned to it as its
            // DataSource.
            if ( sender is ConnectionSummaryReport report )
            {
                var items = new System.Collections.Generic.List<SitePollAttemptDetails>();
                foreach ( var site in _dataPersistence.Query<ISite>( sites => sites.Where( s =>
                    s.DeviceDetail.ChannelId != "[Null]"
                ) ) )
                {
                    // One query per site. Polls stamped exactly at
                    // IgnoreConnectionAttemptsBeforeUtc are excluded because the comparison is
                    // strict.
                    var pollItems = _dataPersistence.Query<DevicePollData>( polls => polls.Where( item =>
                        item.DeviceId == site.DeviceDetail.Id
                        && item.Timestamp > site.DeviceDetail.IgnoreConnectionAttemptsBeforeUtc
                    ) ).ToList();
                    items.Add( new SitePollAttemptDetails( site, pollItems ) );
                }
                report.DataSource = items;
            }
        }

        public override string Text => Resources.CreateConnectionSummaryReportCommand_Text;
        public override string ToolTip => Resources.CreateConnectionSummaryReportCommand_ToolTip;

        /// <summary>
        /// Explicit interface implementation, so Dispose is only reachable through an IDisposable
        /// reference. It releases a cursor that AfterPrint has not yet cleared.
        /// </summary>
        void IDisposable.Dispose()
        {
            _cursorHelper?.Dispose();
        }
    }
}
