/*
 * Navigates to the settings page of a newly detected device and then closes the add-device form.
 * Nothing happens without both a navigator and a detected device.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System.Globalization;
using Tormera.Communications;

namespace Tormera.Devices.DataCollectionGui.Commands;
    
public class NavigateToNewlyAddedDeviceCommand : WpfUiCommandBase<AddConfiguredDeviceViewModel>
{
    private readonly INavigable _navigateUsing;

    public NavigateToNewlyAddedDeviceCommand(GuiAddInSubjectWpfShim frontEnd)
    {
        // If the shim is null, the command silently does nothing.
        this._navigateUsing = frontEnd;
    }

    protected override void ExecuteInternal(AddConfiguredDeviceViewModel parameter)
    {
        IDevice deviceToNavigateTo;

        if (_navigateUsing != null && parameter?.DetectedDevice != null)
        {
            deviceToNavigateTo = parameter?.DetectedDevice;
                        
            // Keyed by DeviceIndex, e.g. index 3 gives "Site Explorer:3:Settings".
            string insertionPoint = string.Format(CultureInfo.InvariantCulture, "Site Explorer:{0}:Settings", deviceToNavigateTo.DeviceIndex);
            _navigateUsing.NavigateTo(insertionPoint);
            parameter.CloseForm?.Execute(null);

        }
    }
    public override string Text => Resources.NavigateToNewlyAddedDeviceCommand_Text;

    public override string ToolTip => Resources.NavigateToNewlyAddedDeviceCommand_ToolTip;
}
