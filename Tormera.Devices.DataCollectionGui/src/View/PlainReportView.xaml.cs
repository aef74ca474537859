/*
 * A WPF user control that loads its XAML content in the constructor. Apart from that call, this
 * code holds no fields, handlers or logic.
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
    /// PlainReportView
    /// </summary>
    public partial class PlainReportView : System.Windows.Controls.UserControl {

        public PlainReportView() {
            this.InitializeComponent();
        }
    }
}
