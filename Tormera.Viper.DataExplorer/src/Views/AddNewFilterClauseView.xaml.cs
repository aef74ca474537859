/*
 * Dialog for adding a filter clause; its add button closes it with a true DialogResult, which the
 * modal caller reads as confirmation.
 */
using Tormera.Common.Gui;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for AddNewFilterClauseView.xaml
    /// </summary>
    public partial class AddNewFilterClauseView : Window, IDialog
    {
        public AddNewFilterClauseView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Apply Changes since the Filter has passed Validation.
        /// </summary>
        private void AddFilter_Click(object sender, RoutedEventArgs e)
        {
            // WPF throws InvalidOperationException here unless the window was opened with
            // ShowDialog.
            this.DialogResult = true;
        }
    }
}
