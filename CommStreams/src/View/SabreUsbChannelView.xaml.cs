/*
 * Code-behind for an empty XAML user control, whose constructor only loads its markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Tormera.Communications.View
{
    /// <summary>
    /// Interaction logic for SabreUsbChannelView.xaml
    /// </summary>
    public partial class SabreUsbChannelView : UserControl
    {
        public SabreUsbChannelView()
        {
            InitializeComponent();
        }
    }
}
