using System.Windows.Controls;

namespace Tormera.Common.Gui.View
{
    /// <summary>Shows a ProgressViewModel (its DataContext): the description above the bar.</summary>
    public partial class ProgressBarView : UserControl
    {
        public ProgressBarView()
        {
            InitializeComponent();
        }
    }
}
