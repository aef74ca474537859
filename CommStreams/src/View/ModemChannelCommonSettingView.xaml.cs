/*
 * Code-behind for a WPF user control; the constructor only loads its XAML markup, which declares
 * no content.
 */
using System.Windows.Controls;

namespace Tormera.Communications.View
{
    /// <summary>
    /// Interaction logic for ModemChannelCommonSettingView.xaml
    /// </summary>
    public partial class ModemChannelCommonSettingView : UserControl
    {
        public ModemChannelCommonSettingView()
        {
            InitializeComponent();
        }
    }
}
