/*
 * Downloads only New PVR and Bin files from the connected device of the selected site. It reuses
 * the static helpers of the all-files command. The directory listing is filtered to the New
 * attribute, and the download then takes the view model's NewFiles set instead of AllFiles.
 * Enablement, the shared progress and cancellation source, and the log-and-swallow error handling
 * follow the all-files command.
 */
using System.ComponentModel;
using log4net;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     Allows for a command to retrieve all downloaded messages
/// </summary>
public class SiteExplorerDownloadNewFilesCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
{
    private readonly ILog logger = LogManager.GetLogger(typeof(SiteExplorerDownloadNewFilesCommand));

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // A missing selected site compares as null, not Connected, so the command is disabled.
        return base.CanExecuteInternal(parameter) && 
               parameter.CurrentSelectedSite?.ConnectionStatusEnum == Communications.SiteConnectionStatus.Connected;
    }

    protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
    {
        try
        {
            Communications.ISite? currentSite = parameter.CurrentSelectedSite?.Site;
            Communications.IDevice? currentDevice = currentSite?.Device;
            CancellationTokenSource cancellationTokenSource = parameter.DeviceCommandParameters.Progress.GetCancellationTokenSource();
                
            // If the site has no device, neither stage runs.
            if (currentDevice != null)
            {
                // Get the Directory Information
                GetDirectoryContext getDirectoryContext = new(FileTypeFlag.PVR | FileTypeFlag.Bin,
                                                              FileAttributeFlag.New,
                                                              parameter.DeviceCommandParameters.Progress.Secondary,
                                                              cancellationTokenSource);
                // With only New selected, current entries are filtered out and every non-current
                // entry is added to the listing.
                await SiteExplorerDownloadAllFilesCommand.RetrieveDirectoryDetails(currentSite, getDirectoryContext, parameter.RemoteFileTabViewModel);

                // Download the files
                await SiteExplorerDownloadAllFilesCommand.DownloadFiles(parameter.RemoteFileTabViewModel.NewFiles);
            }
        }
        catch (Exception e)
        {
            // Errors are logged and not rethrown, so the awaiting caller sees a normal completion.
            logger.Error("Unexpected exception processing new file download", e);
        }
    }

    /// <summary>
    ///     The text to display alongside the command
    /// </summary>
    public override string Text => Properties.Resources.DownloadNewFilesCommand_Text;

    /// <summary>
    ///     The tool tip to use for the command
    /// </summary>
    public override string ToolTip => Properties.Resources.DownloadNewFilesCommand_ToolTip;
}
