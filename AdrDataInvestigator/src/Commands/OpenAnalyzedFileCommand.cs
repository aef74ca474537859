/*
 * Opens a file listed in a folder analysis in its own investigator window. The command is disabled
 * for entries with type -1, the value AnalyzeFolderCommand gives to files that opened as neither
 * binned nor PVR data. ExecuteInternal creates a view model for the file path that is not
 * read-only and shows that view model's top-level dialog. It then hands the view model to the
 * shared open command, which loads the file.
 */
using System;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class OpenAnalyzedFileCommand : WpfUiCommandBase<FileAnalysisResult>
{
    private readonly WpfCommandBase<DataInvestigatorFileViewModel> _openFileCommand;
    private readonly DialogService _dialogService;

    public OpenAnalyzedFileCommand(
        WpfCommandBase<DataInvestigatorFileViewModel> openDataFile,
        DialogService dialogService)
    {
        _openFileCommand = openDataFile ?? throw new ArgumentNullException(nameof(openDataFile));
        _dialogService = dialogService ?? throw new ArgumentNullException(nameof(dialogService));
    }

    /// <summary>
    /// The base check runs first, so DataFileType is read only when that check passes.
    /// </summary>
    protected override bool CanExecuteInternal(FileAnalysisResult parameter)
        => base.CanExecuteInternal(parameter)
        && parameter.DataFileType != (DataFileType)(-1);

    protected override void ExecuteInternal(FileAnalysisResult parameter)
    {
        var vm = new DataInvestigatorFileViewModel(parameter.FullPath, readOnly: false);
        var backdropWindow = _dialogService.GetTopLevelDialogFor(vm);
        backdropWindow.Show();

        // The window is already showing when the open command receives its view model to load the
        // file.
        _openFileCommand.Execute(vm);
    }

    public override string Text
        => Properties.Resources.OpenAnalyzedFileCommand_Text;

    public override string ToolTip
        => Properties.Resources.OpenAnalyzedFileCommand_ToolTip;
}
