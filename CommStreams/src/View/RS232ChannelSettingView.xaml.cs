/*
 * Code-behind for a WPF user control whose constructor only loads its XAML, which declares no
 * content.
 */
using System.Windows.Controls;

namespace Tormera.Communications.View
{
    /// <summary>
    /// Interaction logic for RS232ChannelSettingView.xaml
    /// </summary>
    public partial class RS232ChannelSettingView : UserControl
    {
        public RS232ChannelSettingView()
        {
            InitializeComponent();
        }
    }
}
