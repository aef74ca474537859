/*
 * Lets the user pick a folder, opens a results window for it, and fills that window with one entry
 * for each file directly inside that folder. ExecuteInternal shows a folder browser that starts at
 * the current working directory. When the browse reports success, it builds a
 * FolderAnalysisViewModel and shows that view model's top-level dialog. The window that launched
 * the command is closed if it held no file. The scan is then handed from a thread-pool task to
 * ApplicationThreadHelper.InvokeAsync, and RegisterExecutionStarted and RegisterExecutionCompleted
 * mark the start and end of the run. ScanFolder turns each file into a FileAnalysisResult and adds
 * it to the shared view model.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.WPF;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;
using Tormera.Core;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class AnalyzeFolderCommand : WpfUiCommandBase<DataInvestigatorFileWindow>
{
    private readonly ILogger logger = Tormera.Core.Logging.GetLogger(typeof(AnalyzeFolderCommand));
    private readonly IWpfUiCommand<Common.Gui.ViewModel.BrowsableFolderViewModel> _browseCommand;
    private readonly DialogService _dialogService;
    private readonly IPathUtility _pathUtility;
    private readonly ADR.Common.IFileLoadShim _fileLoadShim;

    public AnalyzeFolderCommand(
            IWpfUiCommand<Common.Gui.ViewModel.BrowsableFolderViewModel> browseCommand,
            DialogService dialogService,
            IPathUtility pathUtility,
            ADR.Common.IFileLoadShim fileLoadShim)
    {
        _browseCommand = browseCommand ?? throw new ArgumentNullException(nameof(browseCommand));
        _dialogService = dialogService ?? throw new ArgumentNullException(nameof(dialogService));
        _pathUtility = pathUtility ?? throw new ArgumentNullException(nameof(pathUtility));
        _fileLoadShim = fileLoadShim ?? throw new ArgumentNullException(nameof(fileLoadShim));
        // The command may be run with no window passed in, which is why parameter is only used
        // through ?. below.
        AllowNullParameter = true;
    }

    protected override void ExecuteInternal(DataInvestigatorFileWindow parameter)
    {
        try
        {
            Common.Gui.ViewModel.BrowsableFolderViewModel browseViewModel
                = new Common.Gui.ViewModel.BrowsableFolderViewModel(
                    new FileUtility(new StandardFolderLookup()))
                    {
                        RelativePathBaseFolder = StandardFolder.CURRENT_WORKING_DIRECTORY,
                        FullPath = Environment.CurrentDirectory,
                        BrowseDescription = "Select a folder to analyze",
                        ShowNewFolderButton = false,
                        RootFolder = Environment.SpecialFolder.MyComputer,
                    };
            _browseCommand.Execute(browseViewModel);

            // Any value other than true leaves the command without opening anything.
            if (browseViewModel.LastBrowseSuccessful == true)
            {
                FolderAnalysisViewModel analysisViewModel = new(browseViewModel.FullPath);
                var backdropWindow = _dialogService.GetTopLevelDialogFor(analysisViewModel);
                backdropWindow.Show();

                // A launching window that already shows a loaded file stays open next to the
                // analysis window, and only an empty one is closed.
                if (parameter?.DataContext
                        is DataInvestigatorFileViewModel viewModel &&
                    viewModel.CurrentFile
                        is NoFileLoadedViewModel)
                {
                    parameter?.Close();
                }

                // Completion is registered after the awaited scan returns, even when the scan
                // throws, because the inner catch handles the exception and lets the task reach
                // RegisterExecutionCompleted.
                RegisterExecutionStarted();
                // The task is discarded, so ExecuteInternal returns at once; errors raised during
                // the scan are logged by the inner catch, not the outer one.
                _ = Task.Run(async () =>
                    {
                        await ApplicationThreadHelper.InvokeAsync(() =>
                            {
                                try
                                {
                                    ScanFolder(analysisViewModel);
                                }
                                catch (Exception ex)
                                {
                                    logger.LogError(ex, "Unhandled error analyzing folder.");
                                }
                            });

                        RegisterExecutionCompleted();
                    });
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled error analyzing folder.");
        }
    }

    private void ScanFolder(FolderAnalysisViewModel resultViewModel)
    {
        // Subfolders are not scanned, and "*" matches every file name.
        var files = _pathUtility.EnumerateFiles(resultViewModel.Folder, "*", System.IO.SearchOption.TopDirectoryOnly);

        foreach (string file in files)
        {
            // Binned data is tried before PVR data, so a file that opens as both is reported only
            // as binned data.
            if (_fileLoadShim.TryOpenFileAsAdrBinnedData(file, out ADR.Binned.AdrBinnedDataFile? binnedDataFile))
            {
                FileAnalysisResult fileResult = new FileAnalysisResult(file, DataFileType.BinnedData)
                {
                    SiteID = binnedDataFile.SiteID,
                    StationNumber = binnedDataFile.StationID,
                    Started = binnedDataFile.Started,
                    Finished = binnedDataFile.Finished,
                };

                fileResult.AddValidationDetailsFor(binnedDataFile);
                resultViewModel.Add(fileResult);
            }
            else if (_fileLoadShim.TryOpenFileAsAdrPvrData(file, out ADR.PVR.PvrDataFile? pvrDataFile))
            {
                FileAnalysisResult fileResult = new FileAnalysisResult(file, DataFileType.PvrData)
                {
                    SiteID = pvrDataFile.SiteID,
                    StationNumber = pvrDataFile.StationID,
                    Started = pvrDataFile.Started,
                    Finished = pvrDataFile.Finished
                };

                fileResult.AddValidationDetailsFor(pvrDataFile);
                resultViewModel.Add(fileResult);
            }
            else
            {
                // Files that aren't binned data or PVR data are listed without a known type.
                resultViewModel.Add(new FileAnalysisResult(file, (DataFileType)(-1)));
            }
        }
    }

    public override string Text
        => Properties.Resources.AnalyzeFolderCommand_Text;

    public override string ToolTip
        => Properties.Resources.AnalyzeFolderCommand_ToolTip;
}
