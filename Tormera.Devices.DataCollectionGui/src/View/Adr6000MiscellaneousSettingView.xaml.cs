/*
 * Code-behind for the miscellaneous settings view; it only loads its XAML, which declares no
 * content.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    /// Interaction logic for Adr6000MiscellaneousSettingView.xaml
    /// </summary>
    public partial class Adr6000MiscellaneousSettingView : UserControl
    {
        public Adr6000MiscellaneousSettingView()
        {
            InitializeComponent();
        }
    }
}
