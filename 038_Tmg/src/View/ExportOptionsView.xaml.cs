/*
 * Code-behind for the export options control, whose markup holds only the SubFolderCriteria combo
 * box.
 */
using System.Windows.Controls;

namespace Tmg.View
{
    /// <summary>
    /// Interaction logic for ExportOptionsView.xaml
    /// </summary>
    public partial class ExportOptionsView : UserControl
    {
        public ExportOptionsView()
        {
            InitializeComponent();
        }
    }
}
