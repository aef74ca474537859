/*
 * Code-behind for a user control with no logic of its own; constructing it only loads its markup.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollection.View
{
    /// <summary>
    /// Interaction logic for MultiSiteSelectOperationView.xaml
    /// </summary>
    public partial class MultiSiteSelectOperationView : UserControl
    {
        public MultiSiteSelectOperationView()
        {
            this.InitializeComponent();
        }
    }
}
