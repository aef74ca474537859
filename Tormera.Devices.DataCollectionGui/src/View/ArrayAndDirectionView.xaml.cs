/*
 * Code-behind that only loads the XAML layout of the array and direction view.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for ArrayAndDirectionView.xaml
/// </summary>
public partial class ArrayAndDirectionView : UserControl
{
    public ArrayAndDirectionView()
    {
        InitializeComponent();
    }
}
