/*
 * Code-behind for the channel list user control; its constructor only loads the layout from the
 * matching XAML.
 */
namespace Tormera.Communications.Gui.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AllChannelsView.xaml
    /// </summary>
    public partial class AllChannelsView : UserControl
    {
        public AllChannelsView()
        {
            InitializeComponent();
        }
    }
}
