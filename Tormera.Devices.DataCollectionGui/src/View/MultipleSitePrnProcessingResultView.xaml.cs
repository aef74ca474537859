/*
 * A WPF user control whose only code here loads its XAML layout in the constructor. Anything it
 * displays comes from the markup and the data bound to it.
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
    /// MultipleSitePrnProcessingResultView
    /// </summary>
    public partial class MultipleSitePrnProcessingResultView : System.Windows.Controls.UserControl {

        public MultipleSitePrnProcessingResultView() {
            this.InitializeComponent();
        }
    }
}
