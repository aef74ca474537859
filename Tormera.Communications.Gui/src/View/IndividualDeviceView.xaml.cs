/*
 * Code-behind for the device user control; the constructor only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace Tormera.Communications.Gui.View
{
    /// <summary>
    /// Interaction logic for IndividualDeviceView.xaml
    /// </summary>
    public partial class IndividualDeviceView : UserControl
    {
        public IndividualDeviceView()
        {
            InitializeComponent();
        }
    }
}
