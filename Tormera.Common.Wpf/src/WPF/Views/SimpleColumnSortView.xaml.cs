using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Views
{
    /// <summary>The dialog of a SimpleColumnSortCommandViewModel: the columns a list is sorted by.</summary>
    public partial class SimpleColumnSortView : Window, IDialog
    {
        public SimpleColumnSortView()
        {
            InitializeComponent();
        }
    }
}
