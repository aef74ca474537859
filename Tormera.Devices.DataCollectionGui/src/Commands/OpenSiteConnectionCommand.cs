/*
 * Opens the connection to the device of the site selected in the site explorer and records the
 * result. CanExecuteInternal allows this only for a connectable site with no open connection, and
 * for USB channels only while the USB serial port notifier reports a port present. The connection
 * is opened on a thread-pool task, between RegisterExecutionStarted and
 * RegisterExecutionCompleted. On failure a poll record marked Failed is saved; on success the
 * hardware and loop board states are saved. Either way, the site's device detail and the view
 * model's status are then updated from what the device reported.
 */
using System;
using System.Linq;

using log4net;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;

using Tormera.Communications;
using Tormera.Communications.USB;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class OpenSiteConnectionCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        /// <summary>
        /// May be null when the single-argument constructor is used; every save below is skipped in
        /// that case.
        /// </summary>
        private readonly IDataPersistence _persistUsing;
        private readonly IShowCustomQueryCommand _queryCommand;
        private readonly IUsbSerialPortNotifier _notifier;
        private readonly ILog _logger = LogManager.GetLogger(typeof(OpenSiteConnectionCommand));
        public OpenSiteConnectionCommand(IDataPersistence persistUsing)
        {
            this._persistUsing = persistUsing;
        }

        /// <summary>
        /// Only this constructor sets the query command and the USB notifier, which the failure
        /// message boxes and the USB check in CanExecuteInternal use.
        /// </summary>
        public OpenSiteConnectionCommand(IDataPersistence persistUsing, IShowCustomQueryCommand queryCommand, IUsbSerialPortNotifier notifier)
        {
            this._persistUsing = persistUsing;
            this._queryCommand = queryCommand;
            this._notifier = notifier;
            // A USB port appearing or disappearing makes WPF query CanExecute again on the UI
            // thread, so the command's enabled state follows the port.
            notifier.PresentChanged += (s, e) => WpfHelper.TriggerInvalidateRequerySuggestedOnUiThread();
        }
        protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
        {
            SiteDataViewModel? site = parameter?.CurrentSelectedSite;
            if (site == null)
            {
                return false;
            }

            // Requires both CanConnect and no existing connection context, so an already connected
            // site cannot be opened twice.
            bool canExecute = site.CanConnect && (site.CurrentConnectionDetails == null);
            // The channel id must equal "USB" exactly; the comparison is ordinal and
            // case-sensitive.
            if (string.Equals(site.Site.DeviceDetail.ChannelId, "USB", StringComparison.Ordinal))
            {
                canExecute &= _notifier.Present;
            }

            return canExecute;
        }

        protected override async System.Threading.Tasks.Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            var currentSiteViewModel = parameter.CurrentSelectedSite;
            var site = currentSiteViewModel!.Site;
            var dataPersistence = ((Site)site).Persistence;

            var dev = site.Device;

            if (dev is not DataDeviceBase device)
            {
                throw new InvalidOperationException("The currently selected site should have a valid Device which inherits from DataDeviceBase.");
            }

            // Connects only from the closed or broken state; in any other state the method returns
            // without doing anything.
            if ((device.ConnectionState == ChannelState.ChannelClosed)
                || (device.ConnectionState == ChannelState.BrokenConnection))
            {
                // Paired with RegisterExecutionCompleted in the finally block, so the completed
                // call runs even if the task throws.
                this.RegisterExecutionStarted();
                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    SiteConnectionStatus newSiteConnectionStatus;

                    CommunicationsConnectionContext context = new();
                    bool success = false;
                    try
                    {
                        // Drops any cached connection helper for this device before opening, so
                        // the open does not reuse state left by an earlier connection.
                        DeviceConnectionHelper.RemoveCachedHelperFor(device);
                        success = device.Open(context);// must be done asynchronously to work properly with Bluetooth connections.

                        parameter.AddDeviceBtnEnabled = !success;
                        parameter.IsDeleteBtnEnabled = !success;
                        parameter.IsDeviceConnectionOpen = success;

                    }
                    catch (Exception exc)
                    {
                        this._logger.Debug(
                        "Exception opening communications channel (may be expected). Channel will remain closed.",
                        exc);
                        // needs to be handled. since opening the channel could result in a exception.
                    }

                    // Reached when Open returned false or threw; in the latter case success is
                    // still false.
                    if (!success)
                    {
                        device.Close();
                        newSiteConnectionStatus = SiteConnectionStatus.FailedToConnect;

                        // A channel error code set on the context gives a localized,
                        // channel-specific message; otherwise a generic communication failure text
                        // is shown.
                        if (!string.IsNullOrEmpty(context.CommunicationChannelErrorCode))
                        {
                            this._queryCommand.ShowMessageBox(
                            context.GetLocalizedMessageForChannelError(),
                            Resources.FailedToConnect,
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Error);
                        }
                        else
                        {
                            this._queryCommand.ShowMessageBox(
                            Resources.FailedToCommunicateWithDevice,
                            Resources.FailedToConnect,
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Error);
                        }

                        if (this._persistUsing != null)
                        {
                            // Records the failed attempt as a poll entry, then rebuilds the
                            // connection summary from persistence so it includes this failure.
                            var poll = new Devices.DataCollection.Common.DevicePollData()
                            {
                                DeviceId = site.Id,
                                Timestamp = DateTime.UtcNow,
                                Status = DevicePollStatus.Failed
                            };
                            this._persistUsing.Save(poll, true);
                            currentSiteViewModel.ConnectionSummary = site.GetConnectionSummary(this._persistUsing);
                        }
                    }
                    else
                    {
                        if (this._persistUsing != null)
                        {
                            if (device.HardwareState != null)
                            {
                                // Stamps the site id before saving, so the stored state is linked
                                // to this site.
                                device.HardwareState.SiteId = site.Id;
                                this._persistUsing.Save(device.HardwareState, true);
                            }

                            if (device.LoopBoardStatus != null)
                            {
                                foreach (var lb in device.LoopBoardStatus)
                                {
                                    lb.SiteId = site.Id;
                                    this._persistUsing.Save(lb, true);
                                }
                            }
                        }

                        newSiteConnectionStatus = SiteConnectionStatus.Connected;
                        // Keeping the context marks the site as connected; CanExecuteInternal then
                        // returns false for it.
                        currentSiteViewModel.CurrentConnectionDetails = context;

                        // Disables every other site in the selectable list, so only the connected
                        // site stays enabled.
                        parameter.SitesSelectable.AvailableItems.Where(y => y.Item.Site != site).ToList().ForEach(x => x.Item.IsEnabled = false);
                    }

                    site.UpdateDeviceDetail((details) =>
                    {
                        details.ConnectionStatus = newSiteConnectionStatus;
                        if (newSiteConnectionStatus == SiteConnectionStatus.Connected)
                        {
                            details.LastConnected = DateTime.UtcNow;
                            details.Status = device.DeviceStatus;
                        }

                        // Firmware change time is updated only when the reported version differs
                        // from the stored one.
                        if (device.FirmwareVersionString != details.CurrentFirmwareVersion)
                        {
                            details.CurrentFirmwareVersion = device.FirmwareVersionString;
                            details.FirmwareVersionLastChangedUtc = DateTime.UtcNow;
                        }

                        // Zero or a negative voltage leaves the stored battery voltage unchanged.
                        if (device.BatteryVoltage > 0)
                        {
                            details.BatteryVoltage = device.BatteryVoltage;
                        }

                        // Counts sensors whose fault code is not NoFaults across all arrays, for
                        // example two arrays with three sensors each and one faulty sensor give a
                        // count of 1.
                        int sensorFaultCount = 0;
                        var arrayFaultDetails = device.ArrayAndFaultDetails;
                        site.UpdateSensorProblemRecords(dataPersistence, arrayFaultDetails);
                        foreach (var array in arrayFaultDetails)
                        {
                            foreach (var sensor in array.SensorDetails!)
                            {
                                if (sensor.FaultCode != DorriVia.Binary.ADRSensorFaultCode.NoFaults)
                                {
                                    sensorFaultCount++;
                                }
                            }
                        }

                        details.SensorFaultCount = sensorFaultCount;
                    });
                    currentSiteViewModel.ConnectionStatusEnum = newSiteConnectionStatus;
                    currentSiteViewModel.UpdateActiveProblemTooltip();
                });
                }
                finally
                {
                    this.RegisterExecutionCompleted();
                }
            }
        }

        public override string Text => Resources.OpenConnection_Text;

        public override string ToolTip => Resources.OpenConnection_Tooltip;
    }
}
