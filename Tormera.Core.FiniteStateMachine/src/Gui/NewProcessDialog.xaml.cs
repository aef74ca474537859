/*
 * Code-behind for a WPF window implementing IDialog, whose button handler accepts the dialog and
 * closes it.
 */
using System.Windows;
using System.Windows.Controls;

using Tormera.Common.Gui;

using StructureMap;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    /// <summary>
    /// Interaction logic for NewProcessDialog.xaml
    /// </summary>
    public partial class NewProcessDialog : Window, IDialog
    {
        public NewProcessDialog()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // When the window was opened with ShowDialog, this makes ShowDialog return true.
            DialogResult = true;
            Close();
        }
	}
}
