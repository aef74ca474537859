/*
 * Code-behind for the array control; it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Tmg.View
{
    /// <summary>
    /// Interaction logic for TmgArrayView.xaml
    /// </summary>
    public partial class TmgArrayView : UserControl
    {
        public TmgArrayView()
        {
            InitializeComponent();
        }
    }
}
