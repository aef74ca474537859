/*
 * View whose layout comes from its markup; the add-in's template registration pairs it with its view model.
 */
using System.Windows.Controls;

namespace Tormera.Devices.DataCollectionGui.View;

public partial class SiteExplorerFileView : UserControl
{
    public SiteExplorerFileView()
    {
        InitializeComponent();
    }
}
