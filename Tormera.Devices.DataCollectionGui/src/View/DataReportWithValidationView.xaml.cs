/*
 * Code-behind for the data report with validation view that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for DataReportWithValidationView.xaml
/// </summary>
public partial class DataReportWithValidationView : UserControl
{
    public DataReportWithValidationView()
    {
        InitializeComponent();
    }
}
