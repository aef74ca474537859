/*
 * Handles a detected device that matches a site already configured. When the site's stored channel
 * or connection parameters differ from what was detected, the user is asked whether to adopt the
 * new ones. On Yes, the site's detail is rewritten, the full device is released and a signal is
 * raised. Navigation to the site's settings page and closing of the form then happen regardless of
 * the answer, provided a navigator and a matching site exist.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Communications;
using System.Globalization;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class NavigateToExistingDeviceCommand : WpfUiCommandBase<AddConfiguredDeviceViewModel>
{
    private readonly INavigable _navigateUsing;

    private readonly IShowCustomQueryCommand _showQueryUsing;

    private readonly IApplicationSignalSource _applicationSignalSource;

    public NavigateToExistingDeviceCommand(
        IGuiAddInSubject frontEnd,
        IShowCustomQueryCommand showQueryUsing,
        IApplicationSignalSource applicationSignalSource)
    {
        this._navigateUsing = frontEnd;
        _showQueryUsing = showQueryUsing;
        _applicationSignalSource = applicationSignalSource;
    }

    protected override void ExecuteInternal(AddConfiguredDeviceViewModel parameter)
    {
        // A null parameter leaves this null, so no prompt and no navigation occur.
        var deviceToNavigateTo = parameter?.SiteAssociatedWithExistingDevice;

        // Either a different channel id or different connection parameters is enough to prompt.
        if (deviceToNavigateTo != null && (deviceToNavigateTo.DeviceDetail.ChannelIdV2 != parameter.DetectedDevice.Channel.Id ||  deviceToNavigateTo.DeviceDetail.ConnectionParameters != parameter.DetectedDevice.DeviceSettings.ConnectionParameters))
        {
            // The old description comes from ExistingDevice, not from the site's stored detail.
            string oldDevice = parameter.ExistingDevice.GetLocalizedChannelDetails();
            string newDevice = parameter.DetectedDevice.GetLocalizedChannelDetails();
            string message = string.Format(CultureInfo.CurrentCulture, "Previously the device was using {0} but it was detected using {1}.\nDo you want to update the site to match the newly detected settings?", oldDevice, newDevice);
            var result = _showQueryUsing.ShowMessageBox(message, "Update communication parameters?", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);

            if (result == System.Windows.MessageBoxResult.Yes)
            {
                // Name and Id are both written so the older ChannelId field and ChannelIdV2
                // describe the same detected channel.
                deviceToNavigateTo.UpdateDeviceDetail(a =>
                {
                    a.ChannelId = parameter.DetectedDevice.Channel.Name;
                    a.ChannelIdV2 = parameter.DetectedDevice.Channel.Id;
                    a.ConnectionParameters = parameter.DetectedDevice.DeviceSettings.ConnectionParameters;
                });
                
                deviceToNavigateTo.ReleaseFullDevice();

                // Listeners receive the updated site as the signal payload, after the detail
                // change and release have been applied.
                _applicationSignalSource.RaiseSignal(DataCollectionGuiSignals.SiteConnectionParametersChanged, deviceToNavigateTo);
            }
        }

        if (_navigateUsing != null && deviceToNavigateTo != null)
        {
            // Invariant culture keeps the path stable across locales, e.g. an Id of 7 gives "Site
            // Explorer:7:Settings".
            string insertionPoint = string.Format(CultureInfo.InvariantCulture, "Site Explorer:{0}:Settings", deviceToNavigateTo.DeviceDetail.Id);
            _navigateUsing.NavigateTo(insertionPoint);
            // CloseForm is optional; when it is absent the form stays open after navigating.
            parameter.CloseForm?.Execute(null);
        }
    }

    public override string Text => Resources.NavigateToDeviceCommand_Text;

    public override string ToolTip => Resources.NavigateToDeviceCommand_ToolTip;
}
