/*
 * Code-behind for an empty XAML user control, whose constructor only loads the markup through
 * InitializeComponent and does nothing more.
 */
using System.Windows.Controls;

namespace Tormera.Communications.View
{
    /// <summary>
    /// Interaction logic for TcpChannelCommonSettingView.xaml
    /// </summary>
    public partial class TcpChannelCommonSettingView : UserControl
    {
        public TcpChannelCommonSettingView()
        {
            InitializeComponent();
        }
    }
}
