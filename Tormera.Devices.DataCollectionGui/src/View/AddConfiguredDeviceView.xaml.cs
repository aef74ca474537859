/*
 * Window code-behind for the add-configured-device view; it only loads its XAML.
 */
using System.Windows;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    /// Interaction logic for AddConfiguredDeviceView.xaml
    /// </summary>
    public partial class AddConfiguredDeviceView : Window
    {
        public AddConfiguredDeviceView()
        {
            InitializeComponent();
        }
    }
}
