/*
 * Code-behind for the export options control: the folder and the period (the SubFolderCriteria combo
 * box) of the export options.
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
