/*
 * Switches the site explorer to a vehicle monitor page for the selected site and navigates to the
 * route for that site's monitor. The monitor view model is created lazily and then reused. Other
 * code can replace it on the shared SiteExplorerViewModel.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class SiteExplorerOpenMonitorTabCommand : WpfUiCommandBase<SiteExplorerViewModel>
{
    private readonly INavigable _navigateUsing;
        
    public SiteExplorerOpenMonitorTabCommand(GuiAddInSubjectWpfShim frontEnd)
    {
        _navigateUsing = frontEnd;
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // The null-conditional covers both a null parameter and a missing selection.
        if (parameter?.CurrentSelectedSite == null)
        {
            return false;
        }
            
        // Devices whose type string is exactly "Adr6000Device" are excluded, whatever their
        // connection state.
        if (parameter.CurrentSelectedSite.Site.DeviceDetail.Type == "Adr6000Device")
        {
            return false;
        }

        // Otherwise the command is enabled only while the selected site reports Connected.
        return parameter.CurrentSelectedSite.Site.DeviceDetail.ConnectionStatus == SiteConnectionStatus.Connected;
    }

    protected override void ExecuteInternal(SiteExplorerViewModel parameter)
    {
        // If it hasn't been created yet - and we have a device that doesn't support itself
        // then create the special view model to handle it
        if (parameter.VehicleMonitorViewModel == null)
        {
            // The site is bound only at creation time. If the existing instance is reused, it
            // keeps the site it was created with even after the selection changes.
            parameter.VehicleMonitorViewModel = new VehicleMonitorViewModel
                                                {
                                                    Site = parameter.CurrentSelectedSite.Site
                                                };
        }

        parameter.CurrentViewModel = parameter.VehicleMonitorViewModel;
        // The route is built from the SiteExplorer resource text, the device detail Id and the
        // literal Monitor, each separated by a colon.
        _navigateUsing.NavigateTo($"{Properties.Resources.SiteExplorer}:{parameter.CurrentSelectedSite.Site.DeviceDetail.Id}:Monitor");
    }

    public override string Text => Properties.Resources.MonitorTabCaption;

    public override string ToolTip => Properties.Resources.SiteExplorerOpenMonitorTabCommand_ToolTip;
}
