/*
 * Code-behind for the PRN settings user control; it only loads its markup.
 */
namespace Tormera.Devices.DataCollection.Reporting.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrnSettingsView.xaml
    /// </summary>
    public partial class PrnSettingsView : UserControl
    {
        public PrnSettingsView()
        {
            InitializeComponent();
        }
    }
}
