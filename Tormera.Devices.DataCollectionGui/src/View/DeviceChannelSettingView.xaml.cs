/*
 * Code-behind that only loads the XAML layout of the device channel setting view.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for DeviceChannelSettingView.xaml
/// </summary>
public partial class DeviceChannelSettingView : UserControl
{
    public DeviceChannelSettingView()
    {
        InitializeComponent();
    }
}
