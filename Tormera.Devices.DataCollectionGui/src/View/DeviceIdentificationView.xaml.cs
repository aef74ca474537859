/*
 * Code-behind for the device identification view, whose only logic opens a clicked location link
 * in the system's default browser.
 */
using System;
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for DeviceIdentificationView.xaml
/// </summary>
public partial class DeviceIdentificationView : UserControl
{
    public DeviceIdentificationView()
    {
        InitializeComponent();
    }

    private void OpenLocationUrl(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
    {
        // Unter Linux muss der Webbrowser explizit von .NET mit dieser Property gestartet werden!
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true })?.Dispose();

        // Marking the navigation handled stops the hyperlink from also trying to navigate inside
        // the WPF host.
        e.Handled = true;
    }
}
