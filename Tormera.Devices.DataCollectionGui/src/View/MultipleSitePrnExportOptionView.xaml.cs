/*
 * A WPF user control whose constructor loads its XAML layout. It imports Tormera.Common.Gui.View, but
 * this code defines nothing beyond that load, so its behaviour sits in the markup.
 */
using Tormera.Common.Gui.View;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;


namespace Tormera.Devices.DataCollectionGui.View {
    /// <summary>
    /// MultipleSitePrnExportOptionView
    /// </summary>
    public partial class MultipleSitePrnExportOptionView : System.Windows.Controls.UserControl {

        public MultipleSitePrnExportOptionView() {
            this.InitializeComponent();
        }
    }
}
