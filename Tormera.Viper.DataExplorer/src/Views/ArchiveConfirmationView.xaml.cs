/*
 * Archive confirmation dialog; the apply button sets DialogResult to true, which closes the window
 * and reports confirmation to the ShowDialog caller.
 */
using Tormera.Common.Gui;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    public partial class ArchiveConfirmationView : Window, IDialog
    {
        public ArchiveConfirmationView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Apply Changes since the Selection and Textbox are ascertained to be non-empty.
        /// </summary>
        private void ApplyChanges_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
