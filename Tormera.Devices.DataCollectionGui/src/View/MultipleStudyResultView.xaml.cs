/*
 * A WPF user control that calls InitializeComponent in its constructor to build the layout
 * declared in XAML. This code adds no other members or logic.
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
    /// MultipleStudyResultView
    /// </summary>
    public partial class MultipleStudyResultView : System.Windows.Controls.UserControl {

        public MultipleStudyResultView() {
            this.InitializeComponent();
        }
    }
}
