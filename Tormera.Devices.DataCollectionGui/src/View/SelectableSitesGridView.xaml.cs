/*
 * A WPF user control built from XAML loaded in its constructor. Its content, columns and bindings
 * come from that markup, not from this code.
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
    /// SelectableSitesGridView
    /// </summary>
    public partial class SelectableSitesGridView : System.Windows.Controls.UserControl {

        public SelectableSitesGridView() {
            this.InitializeComponent();
        }
    }
}
