/*
 * Appends a second binned data file onto the binned data file already shown in a view model.
 * CanExecuteInternal enables the command only when the current file is binned data, and
 * ExecuteInternal checks this again before it shows a single-select open dialog filtered to binned
 * data or all files. A chosen file that opens as binned data is appended to the current model's
 * raw file, and the problem handler is passed along. Any other file is reported through the
 * problem handler with a Cancel response.
 */
using System;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Registration;
using Tormera.Common.WPF.Interfaces;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Exceptions;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class AppendFileCommand : WpfUiCommandBase<DataInvestigatorFileViewModel>
{
    private readonly IOpenFileDialogShim _openDialog;
    private readonly IFileLoadShim _fileLoader;
    private readonly ProblemHandler _problemHandler;

    public AppendFileCommand(IOpenFileDialogShim openDialog, IFileLoadShim fileLoader, ProblemHandler problemHandler)
    {
        _openDialog = openDialog ?? throw new ArgumentNullException(nameof(openDialog));
        _fileLoader = fileLoader ?? throw new ArgumentNullException(nameof(fileLoader));
        _problemHandler = problemHandler ?? throw new ArgumentNullException(nameof(problemHandler));
    }

    /// <summary>
    /// The base check runs first, and &amp;&amp; stops before CurrentFile is read if that check
    /// fails.
    /// </summary>
    protected override bool CanExecuteInternal(DataInvestigatorFileViewModel parameter)
        => base.CanExecuteInternal(parameter)
            && parameter.CurrentFile is BinnedDataViewModel;

    protected override void ExecuteInternal(DataInvestigatorFileViewModel parameter)
    {
        // Execute can be called without CanExecute being checked first, so the condition is
        // repeated here, and breaking it throws instead of doing nothing.
        if (parameter.CurrentFile is not BinnedDataViewModel binnedModel)
        {
            throw new InvalidOperationException(
                $"{nameof(AppendFileCommand)} can only be executed when the current file is a {nameof(BinnedDataViewModel)}.");
        }

        // Filter pairs are separated by "|" in file dialog filter strings, so the two resource
        // strings become one filter list.
        _openDialog.Filter = string.Join(
            "|",
            Tormera.Devices.DataCollection.ADR.Properties.Resources.FileFilterString_BinnedData,
            Tormera.Devices.DataCollection.ADR.Properties.Resources.FileFilterString_All);
        _openDialog.Multiselect = false;
        _openDialog.CheckPathExists = true;

        // ShowDialog returns a nullable bool, and anything but true returns without appending.
        if (_openDialog.ShowDialog() != true)
        {
            return;
        }

        if (_fileLoader.TryOpenFileAsAdrBinnedData(_openDialog.FileName, out AdrBinnedDataFile? appendingFile))
        {
            binnedModel.RawFile.Append(appendingFile, _problemHandler);
            // The append changes the loaded file, so commands whose CanExecute depends on it are
            // asked to re-evaluate on the UI thread.
            WpfHelper.TriggerInvalidateRequerySuggestedOnUiThread();
        }
        else
        {
            // When the handler is ShowProblem from DataInvestigatorCommands, Cancel shows an error
            // box with only an OK button; the returned response is ignored here.
            _problemHandler?.Invoke(
                Tormera.Devices.DataCollection.ADR.Properties.Resources.FileDoesNotAppearToBeBinnedData,
                ProblemResponse.Cancel);
        }
    }

    public override string Text
        => Properties.Resources.AppendFileCommand_Text;

    public override string ToolTip
        => Properties.Resources.AppendFileCommand_ToolTip;
}
