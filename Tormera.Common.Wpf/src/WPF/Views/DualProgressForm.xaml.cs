using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Views
{
    /// <summary>The dialog of a DualProgressFormViewModel: two bars and one button.</summary>
    public partial class DualProgressForm : Window, IDialog
    {
        public DualProgressForm()
        {
            InitializeComponent();
        }
    }
}
