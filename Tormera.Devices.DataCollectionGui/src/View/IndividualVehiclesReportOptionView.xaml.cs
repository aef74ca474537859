/*
 * A WPF user control that loads its markup-defined layout in the constructor and adds no behaviour
 * of its own here. Its content comes from XAML and bindings.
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
    /// IndividualVehiclesReportOptionView
    /// </summary>
    public partial class IndividualVehiclesReportOptionView : System.Windows.Controls.UserControl {

        public IndividualVehiclesReportOptionView() {
            this.InitializeComponent();
        }
    }
}
