/*
 * The column chooser dialog; its OK button closes it with a true result.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

public partial class ColumnsSelectorView : Window, IDialog
{
    public ColumnsSelectorView()
    {
        InitializeComponent();
    }

    private void ApplyChanges_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
