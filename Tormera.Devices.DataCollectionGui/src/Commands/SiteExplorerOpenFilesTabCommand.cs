using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     This command manages opening the Files tab
/// </summary>
public class SiteExplorerOpenFilesTabCommand : WpfUiCommandBase<SiteExplorerViewModel>
{
    private readonly INavigable _navigateUsing;
        
    /// <summary>
    ///     Initializes a new instance of the <see cref="SiteExplorerOpenFilesTabCommand" /> class.
    /// </summary>
    public SiteExplorerOpenFilesTabCommand(GuiAddInSubjectWpfShim frontEnd)
    {
        _navigateUsing = frontEnd;
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        if (parameter is null) return false;
        if (parameter.CurrentSelectedSite is null) return false;
        return parameter.CurrentSelectedSite.Site.DeviceDetail.ConnectionStatus == SiteConnectionStatus.Connected;
    }

    protected override void ExecuteInternal(SiteExplorerViewModel parameter)
    {
        parameter.CurrentViewModel = parameter.RemoteFileTabViewModel;
        _navigateUsing.NavigateTo($"{Properties.Resources.SiteExplorer}:{parameter.CurrentSelectedSite.Site.DeviceDetail.Id}:Files");
    }

    /// <summary>
    ///     The text to display for the command
    /// </summary>
    public override string Text => Properties.Resources.Files;

    /// <summary>
    ///     The tool tip to use with the command.
    /// </summary>
    public override string ToolTip => Properties.Resources.SiteExplorerFiles_Tooltip;
}
