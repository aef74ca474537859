/*
 * Dialog window of the site explorer's settings; its layout comes from its markup.
 */
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.View;

public partial class SiteExplorerSettingsView : Window, IDialog
{
    public SiteExplorerSettingsView()
    {
        InitializeComponent();
    }
}
