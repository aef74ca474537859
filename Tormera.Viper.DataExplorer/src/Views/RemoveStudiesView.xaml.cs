/*
 * Dialog for removing studies with remove and move options and a name expression; the remove
 * button closes it with DialogResult true for the modal caller.
 */
using Tormera.Common.Gui;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for RemoveStudiesView.xaml
    /// </summary>
    public partial class RemoveStudiesView : Window, IDialog
    {
        public RemoveStudiesView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Apply the change since the Selection and Textbox are ascertained to be non-empty.
        /// </summary>
        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
