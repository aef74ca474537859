using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     This command makes the device user interface tab visible
/// </summary>
public class SiteExplorerOpenDeviceUITabCommand : WpfUiCommandBase<SiteExplorerViewModel>
{
    private readonly INavigable _navigateUsing;
        
    public SiteExplorerOpenDeviceUITabCommand(GuiAddInSubjectWpfShim frontEnd)
    {
        _navigateUsing = frontEnd;
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        if (parameter?.CurrentSelectedSite == null)
        {
            return false;
        }
            
        if (parameter.CurrentSelectedSite.Site.DeviceDetail.Type == "Adr6000Device")
        {
            return false;
        }

        return parameter.CurrentSelectedSite.Site.DeviceDetail.ConnectionStatus == SiteConnectionStatus.Connected;
    }

    protected override void ExecuteInternal(SiteExplorerViewModel parameter)
    {
        // If not already created - create the device view
        if (parameter.DeviceViewModel == null)
        {
            switch (parameter.CurrentSelectedSite.Site.DeviceDetail.Type)
            {
                case "SabreDevice":
                    parameter.DeviceViewModel = new SabreUiViewModel();
                    break;

                case "AdrDevice":
                    parameter.DeviceViewModel = new AdrUiViewModel();
                    break;
                    
                case "Adr3500Device":
                    parameter.DeviceViewModel = new Adr3500UiViewModel();
                    break;
            }
        }

        // If we have an correct view model update the tasks (if needed) and the site
        if (parameter.DeviceViewModel != null)
        {
            parameter.DeviceViewModel.SetUiTaskFromDevice(); 
            parameter.DeviceViewModel.Site = parameter.CurrentSelectedSite.Site;
        }

        // Update the current view model 
        parameter.CurrentViewModel = parameter.DeviceViewModel;
        _navigateUsing.NavigateTo($"{Properties.Resources.SiteExplorer}:{parameter.CurrentSelectedSite.Site.DeviceDetail.Id}:DeviceUI");
    }

    /// <summary>
    ///     The text to display on the command
    /// </summary>
    public override string Text => Properties.Resources.DeviceUserInterface;

    /// <summary>
    ///     The tool tip to use to show the command
    /// </summary>
    public override string ToolTip => Properties.Resources.SiteExplorerOpenDeviceUITabCommand_ToolTip;
}
