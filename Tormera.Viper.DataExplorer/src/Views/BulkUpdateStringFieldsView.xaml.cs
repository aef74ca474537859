/*
 * Dialog for bulk-updating text fields; clicking apply closes it with DialogResult true so the
 * modal caller proceeds.
 */
using Tormera.Common.Gui;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for BulkUpdateStringFieldsView.xaml
    /// </summary>
    public partial class BulkUpdateStringFieldsView : Window, IDialog
    {
        public BulkUpdateStringFieldsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Apply Changes since the Selection and Textbox are ascertained to be non-empty.
        /// </summary>
        private void ApplyChanges_Click(object sender, RoutedEventArgs e)
        {
            // The handler reads no input; a true result is its only effect, and WPF closes the
            // dialog on it.
            DialogResult = true;
        }
    }
}
