/*
 * Code-behind for the vehicle monitor view, which only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

public partial class VehicleMonitorView : UserControl
{
    public VehicleMonitorView()
    {
        InitializeComponent();
    }
}
