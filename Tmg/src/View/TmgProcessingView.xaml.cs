/*
 * Code-behind for the processing control; it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tmg.View
{
    /// <summary>
    /// Interaction logic for TmgProcessingView.xaml
    /// </summary>
    public partial class TmgProcessingView : UserControl
    {
        public TmgProcessingView()
        {
            InitializeComponent();
        }
    }
}
