/*
 * Code-behind for the settings wrapper user control; its constructor only loads the layout from
 * its XAML.
 */
namespace Tormera.Communications.Gui.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WpfSettingWrapperView.xaml
    /// </summary>
    public partial class WpfSettingWrapperView : UserControl
    {
        public WpfSettingWrapperView()
        {
            InitializeComponent();
        }
    }
}
