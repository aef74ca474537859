/*
 * Code-behind for the channel settings view; it only loads its XAML, whose control declares no
 * content or handlers.
 */
using System.Windows.Controls;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    /// Interaction logic for AdrChannelSettingView.xaml
    /// </summary>
    public partial class AdrChannelSettingView : UserControl
    {
        public AdrChannelSettingView()
        {
            InitializeComponent();
        }
    }
}
