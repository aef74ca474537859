/*
 * Detects the device on the channel the user selected and registers it as a new site, reporting
 * each stage through the view model's progress. ExecuteInternal runs on a background task: it
 * opens the channel, and ScanSupportedDeviceTypes pings each compatible device type in turn until
 * one answers and returns its basic configuration; then the channel is closed. A detected device
 * is named, then checked against existing sites, first by group and id and then by name. It is
 * persisted through the site helper only when neither check finds a match. The outcome is written
 * back to the view model as a progress message and a NextAction for the caller to follow.
 */
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Takes the add-device view model as its parameter; every result, including failures, is
    /// reported through that view model rather than returned.
    /// </summary>
    public class AddConfiguredDeviceCommand : WpfUiCommandBase<AddConfiguredDeviceViewModel>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AddConfiguredDeviceCommand));

        /// <summary>
        /// Catalogue of device types; only those whose CanSupportChannel accepts the selected
        /// channel are tried during the scan.
        /// </summary>
        private readonly AvailableDeviceTypes _availableTypes;
        private readonly ISiteHelper _siteHelper;
        /// <summary>
        /// Looked up by device group and id, and then by site name, to decide whether the detected
        /// device already has a site.
        /// </summary>
        private readonly ISiteRepository _siteRepository;
        /// <summary>
        /// Used only to show a message box when the channel fails to open and the context carries a
        /// channel error code.
        /// </summary>
        private readonly IShowCustomQueryCommand _queryCommand;

        /// <summary>
        /// Raised after a run that did not end in an unexpected exception, including runs where
        /// nothing was added or a communications error occurred.
        /// </summary>
        public event EventHandler SiteExplorerChangesApplied;

        public AddConfiguredDeviceCommand(AvailableDeviceTypes availableDeviceTypes, ISiteHelper siteHelper, ISiteRepository siteRepository, IShowCustomQueryCommand queryCommand)
        {
            _availableTypes = availableDeviceTypes;
            _siteHelper = siteHelper;
            _siteRepository = siteRepository;
            _queryCommand = queryCommand;
        }

        public override string Text => Resources.AddConfiguredDeviceCommand_Text;
        public override string ToolTip => Resources.AddConfiguredDeviceInteractiveCommand_ToolTip;

        protected override bool CanExecuteInternal(AddConfiguredDeviceViewModel parameter)
        {
            if (parameter == null) return false;

            // Channel settings may be absent, and then they count as valid; device communication
            // settings are required and must report themselves valid.
            return (parameter.ChannelCommunicationSettings?.SettingsValid ?? true) && parameter.DeviceCommunicationSettings.SettingsValid;
        }

        protected override void ExecuteInternal(AddConfiguredDeviceViewModel parameter)
        {
            // Paired with RegisterExecutionCompleted in the finally block of the background task,
            // so completion is registered however the task ends.
            RegisterExecutionStarted();

            Task.Run(() =>
            {
                // The selected connection is both the channel to open and, when it provides
                // status, the source of progress descriptions.
                IChannel channel = parameter.AvailableConnections.SelectedValue;
                IStatusProvider statusProvider = channel;
                // Forwards each status message from the channel to the progress text while the
                // command runs; it is detached in the finally block so the view model stops
                // receiving updates afterwards.
                EventHandler<StatusEventArgs> handler = (s, e) =>
                {
                    parameter.Progress.Description = e.Message;
                };

                if (statusProvider != null) statusProvider.OnStatusUpdate += handler;

                try
                {
                    // One context is shared by the channel open and by every device probe, so its
                    // response count afterwards tells whether anything answered at all.
                    CommunicationsConnectionContext context = new CommunicationsConnectionContext();

                    if (channel.Open(context, parameter.ChannelCommunicationSettings?.CombinedParameterString ?? string.Empty))
                    {
                        try
                        {
                            ScanSupportedDeviceTypes(channel, parameter, context);
                        }
                        finally
                        {
                            // The channel is closed as soon as scanning ends, even if the scan
                            // throws, and before any site lookup or persistence happens.
                            channel.Close();
                        }

                        // DetectedDevice is set only when a device answered the ping and its basic
                        // configuration read completed.
                        if (parameter.DetectedDevice != null)
                        {
                            if(AddDeviceIfNotInConflictWithExisting(parameter.DetectedDevice, parameter))
                            {
                                string message = string.Format(CultureInfo.CurrentCulture, Resources.AddConfiguredDeviceCommand_DeviceAddedSuccessfully, parameter.DetectedDevice.Name);
                                this.UpdateProgress(parameter.Progress, message, 0, 0);
                                parameter.NextAction = DeviceCommands.NavigateToNewlyAddedDevice;
                            }
                            else
                            {
                                string message = string.Format(CultureInfo.CurrentCulture, Resources.AddConfiguredDeviceCommand_MatchingDeviceAlreadyExists, parameter.ExistingDevice.Name);
                                this.UpdateProgress(parameter.Progress, message, 0, 0);
                                parameter.NextAction = DeviceCommands.NavigateToExistingDevice;
                            }
                        }
                        else
                        {
                            // There are three failure messages. If no type is known but responses
                            // were counted, something answered and no type matched. With no
                            // responses, nothing answered. If a type is known, a ping succeeded
                            // but the configuration read did not complete.
                            if (!parameter.DeviceTypeIsKnown)
                            {
                                if (context.ResponseCount > 0)
                                {
                                    this.UpdateProgress(parameter.Progress, Resources.AddConfiguredDeviceCommand_ResponseDidNotMatchKnownDeviceTypes, 0, 0);
                                }
                                else
                                {
                                    this.UpdateProgress(parameter.Progress, Resources.AddConfiguredDeviceCommand_DeviceDetectionFailed, 0, 0);
                                }
                            }
                            else
                            {
                                this.UpdateProgress(parameter.Progress, Resources.AddConfiguredDeviceCommand_ProblemRetrievingConfiguration, 0, 0);
                            }
                        }
                    }
                    else
                    {
                        // When the open fails, the channel's own status text becomes the progress
                        // message; a message box is added only when the context carries a channel
                        // error code.
                        this.UpdateProgress(parameter.Progress, channel.LastStatusText, 0, 0);

                        if (!string.IsNullOrEmpty(context.CommunicationChannelErrorCode))
                        {
                            _queryCommand.ShowMessageBox(context.GetLocalizedMessageForChannelError(), Resources.FailedToConnect, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
                catch (CommunicationsException ex)
                {
                    // Communication failures are expected outcomes: they are logged at debug level
                    // and shown as the progress message without being rethrown.
                    _logger.Debug("Communications exception encountered while attempting to add a new device.", ex);
                    UpdateProgress(parameter.Progress, ex.Message, 0, 0);
                }
                catch (Exception ex)
                {
                    // Any other exception is shown as a generic failure and rethrown, which also
                    // skips the SiteExplorerChangesApplied event below.
                    _logger.Error("Caught exception attempting to connect to channel.", ex);
                    this.UpdateProgress(parameter.Progress, Resources.AddConfiguredDeviceCommand_FailedToAddNewDevice, 0, 0);
                    throw;
                }
                finally
                {
                    if (statusProvider != null) statusProvider.OnStatusUpdate -= handler;

                    this.RegisterExecutionCompleted();
                }

                this.SiteExplorerChangesApplied?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Tries each compatible device type in turn and stops at the first one that completes a
        /// basic configuration read, leaving it in DetectedDevice; DeviceTypeIsKnown becomes true
        /// once any ping succeeds.
        /// </summary>
        private void ScanSupportedDeviceTypes(IChannel channel, AddConfiguredDeviceViewModel parameter, CommunicationsConnectionContext connectionContext)
        {
            parameter.DeviceTypeIsKnown = false;

            // Distinct keeps a type that appears more than once in the catalogue from being probed
            // twice.
            List<IDeviceTypeMetadata> possibleDeviceTypes = this._availableTypes.Values
                .Where(p => p.CanSupportChannel(channel))
                .Distinct().ToList();

            foreach (var availableType in possibleDeviceTypes)
            {
                // A fresh device with index 0 and an empty name serves as the probe for this type;
                // its name and index are assigned later if it is kept.
                IDevice device = availableType.Create(0, string.Empty);

                string progressMessage = string.Format(CultureInfo.CurrentCulture, Resources.SearchingForDevice, availableType.DisplayName);
                UpdateProgress(parameter.Progress, progressMessage, 1, 5);

                device.Channel = channel;
                device.ChannelId = channel.Name;
                device.ChannelIdV2 = channel.Id;
                // The probe gets the same connection parameters that were used to open the
                // channel, or an empty string when there are none.
                device.ConnectionParameters = parameter.ChannelCommunicationSettings?.CombinedParameterString ?? string.Empty;

                // Host, user and password are copied only when both the view's settings and the
                // device's settings are of the ADR6000 kind.
                if (parameter.DeviceCommunicationSettings is Adr6000ChannelSettingViewModel settings &&
                    device.DeviceSettings is Adr6000DeviceSettings deviceSettings)
                {
                    deviceSettings.DeviceName = settings.DeviceHost;
                    deviceSettings.User = settings.UserName;
                    deviceSettings.SecurePassword = settings.Password;
                }

                // With ADR-style view settings, the communications id goes to either Sabre or ADR
                // device settings; any other device settings type receives nothing.
                if (parameter.DeviceCommunicationSettings is AdrChannelSettingViewModel adrSettings)
                {
                    switch (device.DeviceSettings)
                    {
                        case SabreDeviceSettings sabreDeviceSettings:
                            sabreDeviceSettings.ComId = adrSettings.CommunicationsId;
                            break;
                        case AdrDeviceSettings adrDeviceSettings:
                            adrDeviceSettings.ComId = adrSettings.CommunicationsId;
                            break;
                    }
                }

                // The device is opened with the shared context, so its traffic counts toward the
                // response count checked after the scan.
                device.Open(connectionContext);

                try
                {
                    IPingTask ping = device.GetTask<IPingTask>();
                    ping.Execute(this);

                    // An abort stops the whole scan, not just this type.
                    if (ping.AbortRequested)
                    {
                        break;
                    }

                    // A cancelled or unanswered ping moves on to the next candidate type.
                    if (ping.Info.Status == TaskStatus.Cancelled || !ping.PingResult)
                    {
                        continue;
                    }

                    parameter.DeviceTypeIsKnown = true;

                    progressMessage = String.Format(CultureInfo.CurrentCulture, Resources.FoundDevice, availableType.DisplayName);
                    UpdateProgress(parameter.Progress, progressMessage, 2, 5);

                    IGetBasicConfiguration getConfig = device.GetTask<IGetBasicConfiguration>();

                    try
                    {
                        getConfig.Execute(this);

                        if (getConfig.Info.Status == TaskStatus.Completed)
                        {
                            parameter.DetectedDevice = device;
                            break;
                        }
                    }
                    catch (Devices.DataCollection.ADR.FileReaderException ex)
                    {
                        _logger.Debug("Exception reading device configuration.", ex);
                    }

                    // Suppose a type answered the ping but its configuration read failed,
                    // including through FileReaderException. The scan then ends without trying the
                    // remaining types, leaving DetectedDevice unset while DeviceTypeIsKnown stays
                    // true.
                    if (getConfig.Info.Status != TaskStatus.Completed)
                    {
                        break;
                    }
                }
                finally
                {
                    // Each probe device is closed whatever the outcome, including the one kept as
                    // DetectedDevice.
                    device.Close();
                }
            }
        }

        /// <summary>
        /// Writes one progress state; the final outcome messages use 0 of 0 steps.
        /// </summary>
        private void UpdateProgress(ProgressViewModel progress, string message, int currentStep, int totalSteps)
        {
            progress.Description = message;
            progress.TotalSteps = totalSteps;
            progress.CurrentStep = currentStep;
        }

        /// <summary>
        /// Returns true only when the device is non-null, has no conflicting site and has been
        /// persisted; on false the caller navigates to the existing device.
        /// </summary>
        private bool AddDeviceIfNotInConflictWithExisting(IDevice device, AddConfiguredDeviceViewModel parameter)
        {
            UpdateProgress(parameter.Progress, Resources.GeneratingDeviceName, 3, 5);

            if (device != null)
            {
                // The name joins device group and id with a dash, so group "A" and id "12" give
                // "A-12"; ConflictsWithExisting then checks this name against existing site names.
                device.Name = device.DeviceSettings.DeviceGroup + "-" + device.DeviceSettings.DeviceId;
                device.LastConnected = DateTime.UtcNow;

                if (!ConflictsWithExisting(device, parameter))
                {
                    UpdateProgress(parameter.Progress, Resources.AddingDevice, 4, 5);
                    PersistTheDeviceData(device, parameter);
                    return true;
                }
            }
            return false;
        }

        private bool ConflictsWithExisting(IDevice newDevice, AddConfiguredDeviceViewModel parameter)
        {
            bool conflictExists = false;
            // The group-and-id lookup runs first; the name lookup below runs only when it finds
            // nothing.
            ISite site = _siteRepository.GetSiteFor(newDevice.DeviceSettings.DeviceGroup, newDevice.DeviceSettings.DeviceId);

            if (site != null)
            {
                conflictExists = true;
                // The matching site is recorded on the view model so the caller can navigate to
                // the existing device.
                parameter.SiteAssociatedWithExistingDevice = site;

                string message = string.Format(CultureInfo.CurrentCulture, Resources.MatchingDeviceAlreadyExists, newDevice.DeviceSettings.DeviceGroup, newDevice.DeviceSettings.DeviceId);
                UpdateProgress(parameter.Progress, message, 0, 0);
            }

            if (!conflictExists)
            {
                site = _siteRepository.GetSiteByName(newDevice.Name);

                if (site != null)
                {
                    conflictExists = true;
                    parameter.SiteAssociatedWithExistingDevice = site;

                    string message = string.Format(CultureInfo.CurrentCulture, Resources.DeviceAlreadyExistsWithSameName, newDevice.Name);
                    UpdateProgress(parameter.Progress, message, 0, 0);
                }
            }

            return conflictExists;
        }

        private void PersistTheDeviceData(IDevice device, AddConfiguredDeviceViewModel parameter)
        {
            // Without a site helper nothing is stored, yet the persisted message is still
            // reported.
            if (_siteHelper != null)
            {
                Location location = new Location();
                // A site is created from the device with a new Location and a type chosen from the
                // selected connection; the device index is then taken from the new site's device
                // detail.
                ISite newSite = _siteHelper.CreateSiteBasedOn(device, location, GetSiteTypeForConnection(parameter.AvailableConnections.SelectedValue), true);

                parameter.DetectedDevice.DeviceIndex = newSite.DeviceDetail.Id;
            }

            UpdateProgress(parameter.Progress, Resources.AddConfiguredDeviceCommand_DevicePersisted, 5, 6);
        }

        /// <summary>
        /// Modem, TCP and permanent network connections make the site remote; any other channel,
        /// including null, makes it local.
        /// </summary>
        private static StationType GetSiteTypeForConnection(IChannel channel) => channel switch
        {
            ModemChannel or TcpChannel or PermanentNetworkConnection => StationType.Remote,
            _ => StationType.Local,
        };
    }
}
