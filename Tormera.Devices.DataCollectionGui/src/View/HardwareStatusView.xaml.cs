/*
 * A WPF user control whose constructor only loads its XAML layout through InitializeComponent.
 * What it shows comes from that markup and its bindings.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;


namespace Tormera.Devices.DataCollectionGui.View {
    /// <summary>
    /// HardwareStatusView
    /// </summary>
    public partial class HardwareStatusView : System.Windows.Controls.UserControl {

        public HardwareStatusView() {
            this.InitializeComponent();
        }
    }
}
