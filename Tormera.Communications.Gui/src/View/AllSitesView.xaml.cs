/*
 * Code-behind for the sites user control; its constructor only loads the layout from its XAML.
 */
namespace Tormera.Communications.Gui.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AllSitesView.xaml
    /// </summary>
    public partial class AllSitesView : UserControl
    {
        public AllSitesView()
        {
            InitializeComponent();
        }
    }

}
