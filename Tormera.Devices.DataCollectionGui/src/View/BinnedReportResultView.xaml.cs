/*
 * Code-behind for the binned report result view that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for BinnedReportResultView.xaml
/// </summary>
public partial class BinnedReportResultView : UserControl
{
    public BinnedReportResultView()
    {
        InitializeComponent();
    }
}
