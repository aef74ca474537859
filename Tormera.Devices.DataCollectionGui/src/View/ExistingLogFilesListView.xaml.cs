/*
 * Dialog window that lists existing log files; its code-behind only loads the XAML layout.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///  Interaction logic for ExistingLogFilesListView.xaml
/// </summary>
public partial class ExistingLogFilesListView : Window, IDialog
{
    public ExistingLogFilesListView()
    {
        InitializeComponent();
    }
}
