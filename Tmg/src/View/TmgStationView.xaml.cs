/*
 * Code-behind for the station control; it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tmg.View
{
    /// <summary>
    /// Interaction logic for TmgStationView.xaml
    /// </summary>
    public partial class TmgStationView : UserControl
    {
        public TmgStationView()
        {
            InitializeComponent();
        }
    }
}
