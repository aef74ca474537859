/*
 * Drives the connection tab of a device property page. It lists the channels the device type
 * supports, builds a settings view model for the chosen channel, and hosts the device's own
 * connection settings controller. Setting Site wires all of this up and then reverts, so the page
 * starts from the stored device detail. Every change handler ends in UpdateChangeFlag, which ORs
 * channel, parameter and device-specific differences into HasChanges. Commit writes the selection
 * and parameters back to both the device detail and the device.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using System;
    using System.Linq;
    using Tormera.Common;
    using Tormera.Common.Conditions;
    using Tormera.Common.Gui;
    using Tormera.Common.Gui.ViewModel;
    using Tormera.Communications;
    using Tormera.Communications.Gui.Commands;
    using Tormera.Communications.Gui.Devices;
    using Tormera.Communications.ViewModel;
    using Tormera.Core;
    using Tormera.Devices.DataCollectionGui.Properties;
    using Tormera.Devices.DataCollectionGui.ViewModel;

    public class DeviceConnectionController: DevicePropertyPageControllerBaseV2
    {
        private IDeviceController _specificsController;
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunications;
        private readonly AvailableDeviceTypes _availableDeviceTypes = new AvailableDeviceTypes(ObjectFactory.Container);
        private ISite _site;
        private readonly ICommChannelData _availableChannels;
        private IDeviceTypeMetadata _deviceTypeMetadata;
        /// <summary>
        /// Baseline parameter string for the selected channel, read back after the stored
        /// parameters pass through the channel view model, so that round trip alone does not count
        /// as an edit.
        /// </summary>
        private string _originalConnectionParameters;

        public DeviceConnectionController(ICondition changeCondition, IExclusiveCommunicationTaskRunner exclusiveCommunications, ICommChannelData availableChannels): base(Resources.TabCaption_Connection, new DeviceConnectionViewModel(), changeCondition)
        {
            _exclusiveCommunications = exclusiveCommunications;
            _availableChannels = availableChannels;
        }

        private DeviceConnectionViewModel MyViewModel => this.DataContextAs<DeviceConnectionViewModel>();

        public override ISite Site
        {
            get => _site;
            set
            {
                _site = value;

                var device = _site.Device;
                var key = device.GetType().FullName;
                // Metadata is looked up by the device's full type name; unknown types get
                // NullDeviceMetadata, which decides the channels offered below.
                _deviceTypeMetadata = _availableDeviceTypes.GetValueOrDefault(key, new NullDeviceMetadata());

                if (this.MyViewModel.AvailableConnections != null)
                {
                    // The handler is detached from the old option set before it is replaced, so a
                    // stale set cannot keep driving change evaluation.
                    this.MyViewModel.AvailableConnections.PropertyChanged -= EvaluateConnectionTypeChange;
                }

                this.MyViewModel.AvailableConnections = new OptionSet<IChannel>(_availableChannels.Where(p=>_deviceTypeMetadata.CanSupportChannel(p)),c=>new ListOption<IChannel>(c, c is NullChannel ? Resources.NoChannelSelected: c.Name));

                if (this.MyViewModel.AvailableConnections != null)
                {
                    this.MyViewModel.AvailableConnections.PropertyChanged += EvaluateConnectionTypeChange;
                }
                // Builds the channel settings view model and parameter baseline for the new option
                // set before Revert reads that baseline.
                this.EvaluateConnectionTypeChange(this, new System.ComponentModel.PropertyChangedEventArgs("Dummy"));
                
                this.DeviceSpecificsController = device.GetGuiController("ConnectionSettings");
                
                this.Revert();
            }
        }

        private IDeviceController DeviceSpecificsController
        {
            get => _specificsController;
            set
            {
                // Moves the ValueChanged subscription from the old controller's HasChanges to the
                // new one, so only the current controller's edits feed the change flag.
                var original = _specificsController?.HasChanges;
                if (original != null)
                {
                    original.ValueChanged -= EvaluateDeviceSpecificSettingChanges;
                }

                _specificsController = value;
                if (_specificsController != null)
                {
                    original = _specificsController.HasChanges;
                    if (original != null)
                    {
                        original.ValueChanged += EvaluateDeviceSpecificSettingChanges;
                    }
                    _specificsController.Device = this.Site?.Device;
                    // The direct cast throws InvalidCastException if the controller's view model
                    // is not a DeviceCommunicationSettingViewModelBase.
                    this.MyViewModel.DeviceCommunicationSettings = (DeviceCommunicationSettingViewModelBase)_specificsController.ViewModel;
                }
                this.UpdateChangeFlag(this, new System.ComponentModel.PropertyChangedEventArgs("DeviceSpecificsController"));
            }
        }

        private void EvaluateDeviceSpecificSettingChanges(object sender, EventArgs e)
        {
            this.UpdateChangeFlag(this, new System.ComponentModel.PropertyChangedEventArgs("DeviceSpecificsController"));
        }

        /// <summary>
        /// Runs on any property change of the option set, not only a selection change. Each run
        /// discards the previous settings view model and builds a fresh one from the stored
        /// ConnectionParameters.
        /// </summary>
        private void EvaluateConnectionTypeChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var channelViewModel = this.MyViewModel.AvailableConnections.SelectedValue.GetViewModel();
            
            if (channelViewModel != null)
            {
                channelViewModel.CombinedParameterString = _site.DeviceDetail.ConnectionParameters;
            }
            // With no settings view model for the channel, the baseline is the empty string.
            _originalConnectionParameters = channelViewModel?.CombinedParameterString ?? string.Empty;
            if (this.MyViewModel.ChannelCommunicationSettings != null)
            {
                this.MyViewModel.ChannelCommunicationSettings.PropertyChanged -= UpdateChangeFlag;
            }

            this.MyViewModel.ChannelCommunicationSettings = channelViewModel;

            if (this.MyViewModel.ChannelCommunicationSettings != null)
            {
                this.MyViewModel.ChannelCommunicationSettings.PropertyChanged += UpdateChangeFlag;
            }
            this.UpdateChangeFlag(sender, e);
        }

        private void UpdateChangeFlag(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var isDifferent = _site.DeviceDetail.ChannelIdV2 != this.MyViewModel.AvailableConnections.SelectedValue?.Id;
            // A stored id of 0 with the null channel selected means no channel in both places, so
            // it is not a change, whatever Id the null channel carries.
            if (_site.DeviceDetail.ChannelIdV2 == 0 && this.MyViewModel.AvailableConnections.SelectedValue is NullChannel)
            {
                isDifferent = false;
            }

            // A null settings view model compares as the empty string, which matches the baseline
            // set for that case.
            if (!Equals(this.MyViewModel.ChannelCommunicationSettings?.CombinedParameterString ?? string.Empty, _originalConnectionParameters))
            {
                isDifferent = true;
            }

            // if the DeviceSpecificsController HasChanges is deemed changed too, then flip this to true.
            if (_specificsController != null)
            {
                isDifferent |= _specificsController.HasChanges.Value;
            }
            this.HasChanges.Value = isDifferent;
        }

        public override void Revert()
        {
            var channelSelection = this.MyViewModel.AvailableConnections;
            
            // Falls back to the null channel option when the stored id is not among the supported
            // channels; the options must contain a null channel, or First throws
            // InvalidOperationException.
            var defaultChannel = this.MyViewModel.AvailableConnections.ItemsSource.FirstOrDefault(p => p.Value.Id == _site.DeviceDetail.ChannelIdV2) ??
                                this.MyViewModel.AvailableConnections.ItemsSource.First(p => p.Value is NullChannel);
            channelSelection.SelectedItem = defaultChannel;

            if (this.MyViewModel.ChannelCommunicationSettings != null)
            {
                // Restores the baseline captured when the channel view model was built.
                this.MyViewModel.ChannelCommunicationSettings.CombinedParameterString = _originalConnectionParameters;
            }

            _specificsController?.Revert();
            
            this.UpdateChangeFlag(this, new System.ComponentModel.PropertyChangedEventArgs("Dummy"));
        }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
            // Device-specific settings are committed first, whether or not the channel changed.
            _specificsController?.Commit();

            // A change in either the name or the V2 id counts; a channel with the same id but a
            // new name still counts as changed.
            var channelChanged = !Equals(this.Site.DeviceDetail.ChannelId, this.MyViewModel.AvailableConnections.SelectedValue.Name) 
                || this.Site.DeviceDetail.ChannelIdV2 != this.MyViewModel.AvailableConnections.SelectedValue.Id;
            if (channelChanged)
            {
                // Drops the cached connection helper for the device and records whether a real
                // channel, rather than the null channel, is now chosen.
                DeviceConnectionHelper.RemoveCachedHelperFor(this.Site.Device);
                _exclusiveCommunications.ChannelValid = !(this.MyViewModel.AvailableConnections.SelectedValue is NullChannel);
            }

            _site.DeviceDetail.ChannelId = this.MyViewModel.AvailableConnections.SelectedValue.Name;
            _site.DeviceDetail.ChannelIdV2 = this.MyViewModel.AvailableConnections.SelectedValue.Id;
            var connectionParameters = this.MyViewModel.ChannelCommunicationSettings?.CombinedParameterString ?? string.Empty;
            // Parameters are written when the channel changed, when they differ from the baseline,
            // or when they are now empty but the detail still holds old ones, so stale parameters
            // get cleared.
            if (channelChanged || !Equals(connectionParameters, _originalConnectionParameters) || (string.IsNullOrEmpty(connectionParameters) && !string.IsNullOrEmpty(_site.DeviceDetail.ConnectionParameters)))
            {
                _site.DeviceDetail.ConnectionParameters = connectionParameters;
                // Moving the baseline here lets the UpdateChangeFlag call below report no
                // parameter change.
                _originalConnectionParameters = connectionParameters;
                // Clears the device's Channel object and copies the id, V2 id and parameters onto
                // the device so it matches the stored detail.
                _site.Device.Channel = null;
                _site.Device.ChannelId = _site.DeviceDetail.ChannelId;
                _site.Device.ChannelIdV2 = _site.DeviceDetail.ChannelIdV2;
                _site.Device.ConnectionParameters = _site.DeviceDetail.ConnectionParameters;
            }

            // Recomputes HasChanges against the newly stored values.
            this.UpdateChangeFlag(this, new System.ComponentModel.PropertyChangedEventArgs("Dummy"));
        }
    }
}
