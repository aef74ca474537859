/*
 * Closes the open connection of the site selected in the site explorer and returns the explorer to
 * its offline state. CanExecuteInternal and ExecuteInternal check the same three conditions: a
 * full device, a current connection context, and a state other than Opening. Closing clears the
 * device's cached helper, marks the site closed, re-enables every site entry, drops the
 * online-only view models and buttons state, and records one poll result through the persistence
 * layer when one was supplied. The view is switched to the applicable site presentation whether or
 * not a close took place.
 */
using log4net;
using Tormera.Common.Commands;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Linq;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class CloseSiteConnectionCommand : WpfUiCommandBase<SiteExplorerViewModel>
    {
        private readonly ILog _logger = LogManager.GetLogger( typeof( CloseSiteConnectionCommand ) );
        private readonly IDataPersistence _persistUsing;

        public CloseSiteConnectionCommand( IDataPersistence persistUsing )
        {
            _persistUsing = persistUsing;
        }

        /// <summary>
        /// Each step is null-conditional, so a missing explorer, selection or site disables the
        /// command instead of throwing.
        /// </summary>
        protected override bool CanExecuteInternal( SiteExplorerViewModel parameter )
        {
            var siteData = parameter?.CurrentSelectedSite;
            var site = siteData?.Site;
            var device = site?.Device;
            if ( site != null && site.HasFullDevice
                              && device.CurrentConnectionContext != null
                              && device.ConnectionState != ChannelState.Opening )
            {
                return true;
            }
            return false;
        }

        protected override void ExecuteInternal( SiteExplorerViewModel parameter )
        {
            var siteData = parameter.CurrentSelectedSite;
            var site = siteData.Site;
            var device = site?.Device;

            // A selection without a device returns before the view switch at the end.
            if ( device is null )
            {
                return;
            }

            // If these checks fail, nothing is closed, but the view below is still switched.
            if ( site.HasFullDevice
                 && device.CurrentConnectionContext != null
                 && device.ConnectionState != ChannelState.Opening )
            {
                _logger.Debug( $"Closing connection." );
                // The context is captured before Close so that its response count can still be
                // read for the poll record afterwards.
                var ctx = device.CurrentConnectionContext;
                device.Close();
                DeviceConnectionHelper.RemoveCachedHelperFor( device );
                
                _logger.Debug( $"Updating site information" );
                siteData.ConnectionStatusEnum = SiteConnectionStatus.ConnectionClosed;
                siteData.CurrentConnectionDetails = null;
                // Every site entry is re-enabled now that no connection is open.
                parameter.SitesSelectable.AvailableItems.ToList()
                    .ForEach( entry => entry.Item.IsEnabled = true );
                
                // Clear our online only task / view model references
                parameter.ResetOnlineOnlyViewModels();
                
                parameter.VehicleMonitorViewModel = null;
                parameter.AddDeviceBtnEnabled = true;
                parameter.DeviceViewModel = null;
                parameter.IsDeleteBtnEnabled = true;
                parameter.IsDeviceConnectionOpen = false;

                // A poll is recorded only when a persistence layer was supplied and there was a
                // context.
                if ( ctx != null && _persistUsing != null )
                {
                    _logger.Debug( $"Persisting connection state." );
                    // The poll counts as Succeeded if the device answered at least once: a
                    // ResponseCount of 3 gives Succeeded, and 0 gives Failed. The timestamp is in
                    // UTC.
                    var pollItem = new DevicePollData
                                   {
                                       DeviceId = site.Id,
                                       Timestamp = DateTime.UtcNow,
                                       Status = ctx.ResponseCount > 0
                                           ? DevicePollStatus.Succeeded
                                           : DevicePollStatus.Failed
                                   };
                    _persistUsing.Save( pollItem, true );
                }

                _logger.Debug( $"Close complete." );
            }
            parameter.SetCurrentViewToApplicableSitePresentation();
        }

        public override string Text => Resources.CloseConnectionCommand_Text;

        public override string ToolTip => Resources.CloseConnectionCommand_ToolTip;
    }
}
