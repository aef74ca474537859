/*
 * Code-behind that only loads the XAML layout of the common report setting view.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for CommonReportSettingView.xaml
/// </summary>
public partial class CommonReportSettingView : UserControl
{
    public CommonReportSettingView()
    {
        InitializeComponent();
    }
}
