/*
 * Code-behind for a dialog whose apply button closes it with a true result.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Viper.DataExplorer.Views
{
    public partial class ColumnsSelectorView : Window, IDialog
    {
        public ColumnsSelectorView()
        {
            InitializeComponent();
        }

        private void ApplyChanges_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult throws InvalidOperationException unless the window was opened
            // with ShowDialog.
            DialogResult = true;
        }
    }
}
