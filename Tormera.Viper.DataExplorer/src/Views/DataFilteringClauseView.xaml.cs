/*
 * Filtering clause dialog whose button closes it with DialogResult true; both constructors only
 * load the markup.
 */
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.ViewModel;
using System.Windows;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for DataFilteringClauseView.xaml
    /// </summary>
    public partial class DataFilteringClauseView : Window, IDialog
    {
        public DataFilteringClauseView()
        {
            this.InitializeComponent();
        }
        public DataFilteringClauseView(DataFilteringClauseViewModel dataFilteringClauseViewModel)
        {
            this.InitializeComponent();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Valid only when the window was shown with ShowDialog; otherwise WPF throws
            // InvalidOperationException.
            this.DialogResult = true;
        }
    }
}
