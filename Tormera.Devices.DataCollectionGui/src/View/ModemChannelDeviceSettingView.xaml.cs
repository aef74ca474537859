/*
 * A WPF user control built entirely from its XAML. The constructor calls InitializeComponent to
 * load that layout, and nothing else in this code adds logic or state.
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
    /// ModemChannelDeviceSettingView
    /// </summary>
    public partial class ModemChannelDeviceSettingView : System.Windows.Controls.UserControl {

        public ModemChannelDeviceSettingView() {
            this.InitializeComponent();
        }
    }
}
