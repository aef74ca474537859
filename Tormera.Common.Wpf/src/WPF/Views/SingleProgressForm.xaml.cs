using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Views
{
    /// <summary>The dialog of a ProgressFormViewModel: one bar and one button.</summary>
    public partial class SingleProgressForm : Window, IDialog
    {
        public SingleProgressForm()
        {
            InitializeComponent();
        }
    }
}
