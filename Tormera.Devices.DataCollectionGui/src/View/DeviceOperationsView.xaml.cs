/*
 * Code-behind that loads the XAML layout of the device operations control; the type carries an
 * Obsolete attribute, so any use of it is flagged at build time.
 */
using System;
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    /// Interaction logic for DeviceOperationsView.xaml
    /// </summary>
    [Obsolete("This user interface element dates back to the old Sites List. It is no longer active and is a candidate for removal.")]
    public partial class DeviceOperationsView : UserControl
    {
        public DeviceOperationsView()
        {
            InitializeComponent();
        }
    }
}
