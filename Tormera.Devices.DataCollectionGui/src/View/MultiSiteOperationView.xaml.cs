/*
 * A WPF user control whose layout is declared in XAML and loaded by the constructor. Everything it
 * shows or does is set up by that markup.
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
    /// MultiSiteOperationView
    /// </summary>
    public partial class MultiSiteOperationView : System.Windows.Controls.UserControl {

        public MultiSiteOperationView() {
            this.InitializeComponent();
        }
    }
}
