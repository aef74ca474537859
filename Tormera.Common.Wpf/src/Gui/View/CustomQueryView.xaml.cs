/*
 * Code-behind for the query window; every button is wired to ButtonClicked, and each button's
 * DataContext is the CustomQueryButtonViewModel it was generated for.
 */
using System.Windows;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui.View
{
    /// <summary>Shows a CustomQueryViewModel; a button sets the query's Result and closes it.</summary>
    public partial class CustomQueryView : Window
    {
        public CustomQueryView()
        {
            InitializeComponent();
        }

        private void ButtonClicked(object sender, RoutedEventArgs e)
        {
            // If either cast fails, Result keeps its earlier value, but the window still closes
            // with true.
            if (DataContext is CustomQueryViewModel query && (sender as FrameworkElement)?.DataContext is CustomQueryViewModel.CustomQueryButtonViewModel button)
            {
                query.Result = button.Result;
            }

            DialogResult = true;
        }
    }
}
