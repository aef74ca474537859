/*
 * Confirmation dialog for custom validation: the apply button sets DialogResult to true, which
 * closes a modally shown window and makes ShowDialog return true.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for CustomValidationConfirmationView.xaml
/// </summary>
public partial class CustomValidationConfirmationView : Window, IDialog
{
    public CustomValidationConfirmationView()
    {
        InitializeComponent();
    }

    private void ApplyChanges_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
