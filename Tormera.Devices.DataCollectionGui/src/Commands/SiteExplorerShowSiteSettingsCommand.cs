using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class SiteExplorerShowSiteSettingsCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
{
    private readonly GuiAddInSubjectWpfShim _frontEnd;

    public SiteExplorerShowSiteSettingsCommand(GuiAddInSubjectWpfShim frontEnd)
    {
        _frontEnd = frontEnd;
    }

    /// <summary>
    ///     Determines whether the command can execute in its current state.
    /// </summary>
    /// <param name="parameter">
    ///     Data used by the command.
    ///     If the command does not require data to be passed, this object can be set to <see langword="null" />.
    /// </param>
    /// <returns>true if this command can be executed; otherwise, false.</returns>
    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        return base.CanExecuteInternal(parameter) && parameter.CurrentSelectedSite != null;
    }

    protected override Task InternalExecuteAsync(SiteExplorerViewModel parameter)
    {
        return Task.Run(() =>
                        {
                            _frontEnd.NavigateTo($"{Properties.Resources.SiteExplorer}:{parameter.CurrentSelectedSite.Site.DeviceDetail.Id}:{Properties.Resources.Settings}");
                            parameter.CurrentViewModel = new IndividualDeviceViewModel(parameter.CurrentSelectedSite.Site);
                        });
    }

    public override string Text => Properties.Resources.SiteExplorerShowSiteSettingsCommand_Text;
    public override string ToolTip => Properties.Resources.SiteExplorerShowSiteSettingsCommand_ToolTip;
}
