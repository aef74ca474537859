/*
 * Validation dialog that makes itself the DataContext, so its XAML binds to the window's own
 * properties, and that reports acceptance through a true dialog result.
 */
using System.Windows;
using Infragistics.Controls.Editors;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for CustomDataValidationView.xaml
/// </summary>
public partial class CustomDataValidationView : Window, IDialog
{
    public CustomDataValidationView()
    {
        InitializeComponent();

        DataContext = this;
    }

    private void ApplyChanges_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
