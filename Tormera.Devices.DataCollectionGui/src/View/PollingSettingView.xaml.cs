/*
 * A WPF user control whose constructor loads the XAML that defines its layout. This code adds no
 * further state or behaviour to the control.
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
    /// PollingSettingView
    /// </summary>
    public partial class PollingSettingView : System.Windows.Controls.UserControl {

        public PollingSettingView() {
            this.InitializeComponent();
        }
    }
}
