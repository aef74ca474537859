using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.Behaviors;
using Tormera.Common.WPF.Commands;
using Tormera.Common.WPF.Properties;
using Tormera.Common.WPF.ViewModel;
using Tormera.Devices.DataCollectionGui.ViewModel;
using SortOrder = Tormera.Common.Sorting.SortOrder;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     Shows dialog that allows the columns a grid is sorted by to be changed
/// </summary>
public class SiteExplorerColumnSortCommand : WpfUiCommandBase<SiteExplorerViewModel>
{
    private readonly GridColumnSource _columnSource;
    private readonly IDialogService _dialogService;

    /// <summary>
    ///     Initializes a new instance of the <see cref="SiteExplorerColumnSortCommand" /> class.
    /// </summary>
    public SiteExplorerColumnSortCommand(GridColumnSource columnSource, IDialogService dialogService)
    {
        _columnSource = columnSource
                     ?? throw new ArgumentNullException(nameof(columnSource));
        _dialogService = dialogService
                      ?? throw new ArgumentNullException(nameof(dialogService));
    }

    protected override void ExecuteInternal(SiteExplorerViewModel parameter)
    {
        SimpleColumnSortCommandViewModel model = new(_columnSource, parameter.SitesSelectable.SortOrder);

        IDialog dialog = _dialogService.GetDialogFor(model);

        model.CommitSortChanges = new CommitSortChangesCommand(dialog);

        bool result = dialog.ShowDialog() ?? false;
        if (result)
        {
            parameter.SitesSelectable.SortOrder = model.CurrentSortOrder;
        }
    }

    /// <summary>
    ///     The text to display on the command for the given command
    /// </summary>
    public override string Text => Resources.ShowColumnSortDialogCommand_Text;

    /// <summary>
    ///     The tool tip to use to show on the command
    /// </summary>
    public override string ToolTip => Resources.ShowColumnSortDialogCommand_ToolTip;
}
