/*
 * Confirmation dialog whose apply button sets a true result, so ShowDialog returns true only
 * through that button and returns false on any other close.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for ConfirmationView.xaml
/// </summary>
public partial class ConfirmationView : Window, IDialog
{
    public ConfirmationView()
    {
        InitializeComponent();
    }

    private void ApplyChanges_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
