/*
 * Code-behind that only loads the XAML layout of the binned study view.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for BinnedStudyView.xaml
/// </summary>
public partial class BinnedStudyView : UserControl
{
    public BinnedStudyView()
    {
        InitializeComponent();
    }
}
