/*
 * Code-behind for the class filter view that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for ClassFilterView.xaml
/// </summary>
public partial class ClassFilterView : UserControl
{
    public ClassFilterView()
    {
        InitializeComponent();
    }
}
