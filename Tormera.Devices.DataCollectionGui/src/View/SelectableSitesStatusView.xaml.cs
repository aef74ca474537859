/*
 * A WPF user control whose constructor only calls InitializeComponent to load its XAML layout. Its
 * display depends entirely on that markup and its bindings.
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
    /// SelectableSitesStatusView
    /// </summary>
    public partial class SelectableSitesStatusView : System.Windows.Controls.UserControl {

        public SelectableSitesStatusView() {
            this.InitializeComponent();
        }
    }
}
