/*
 * Downloads every PVR and Bin file, whether New or Old, from the connected device of the selected
 * site. The work happens in two awaited stages. RetrieveDirectoryDetails fills the remote file tab
 * view model from a directory listing of the device. DownloadFiles then runs the shared
 * RetrieveFiles device command over the resulting file set. Both stages use the progress reporter
 * and cancellation source from the view model's DeviceCommandParameters. The same two static
 * helpers are also used by the new-files download command with different filters.
 */
using Tormera.Common.Commands;
using System.ComponentModel;
using log4net;
using Tormera.Common.WPF;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     Allows for a command to retrieve all downloaded messages
/// </summary>
public class SiteExplorerDownloadAllFilesCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
{
    private readonly ILog logger = LogManager.GetLogger(typeof(SiteExplorerDownloadAllFilesCommand));

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // A null CurrentSelectedSite gives a null status, which does not equal Connected, so the
        // command is disabled.
        return base.CanExecuteInternal(parameter) && parameter.CurrentSelectedSite?.ConnectionStatusEnum == SiteConnectionStatus.Connected;
    }

    protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
    {
        try
        {
            ISite? currentSite = parameter.CurrentSelectedSite?.Site;
            IDevice? currentDevice = currentSite?.Device;
            // The same token source is used for both the listing and the download, so cancelling
            // it stops either stage.
            CancellationTokenSource cancellationTokenSource = parameter.DeviceCommandParameters.Progress.GetCancellationTokenSource();
                
            // Without a device nothing runs and no error is logged.
            if (currentDevice != null)
            {
                // Get the Directory Information
                GetDirectoryContext getDirectoryContext = new(FileTypeFlag.PVR | FileTypeFlag.Bin,
                                                              FileAttributeFlag.New | FileAttributeFlag.Old,
                                                              parameter.DeviceCommandParameters.Progress.Secondary,
                                                              cancellationTokenSource);
                // The directory listing must finish first, because the download takes its file set
                // from the view model that this step fills.
                await RetrieveDirectoryDetails(currentSite, getDirectoryContext, parameter.RemoteFileTabViewModel);

                // Download the files
                await DownloadFiles(parameter.RemoteFileTabViewModel.AllFiles);
            }
        }
        catch (Exception e)
        {
            // Failures in either stage are logged and swallowed, so the caller's task still
            // completes normally.
            logger.Error("Unexpected exception processing new file download", e);
        }
    }

    /// <summary>
    ///     The text to display alongside the command
    /// </summary>
    public override string Text => Properties.Resources.DownloadAllFilesCommand_Text;

    /// <summary>
    ///     The tool tip to use for the command
    /// </summary>
    public override string ToolTip => Properties.Resources.DownloadAllFilesCommand_ToolTip;
    
    /// <summary>
    /// Runs an InteractiveRetrieveDirectory on a worker thread and streams the matching entries
    /// into the view model. The previous listing and its "already retrieved" flags are reset first.
    /// Entries are marshalled onto the application thread as they arrive. The flags are set again
    /// only when the command raises Complete.
    /// </summary>
    internal static async Task RetrieveDirectoryDetails(ISite parameterCurrentSelectedSite, GetDirectoryContext context,
                                                        RemoteFileTabViewModel remoteFileViewToSynchronize)
    {
        await Task.Run(() =>
                       {
                           // These flags are cleared before the new run, so a cancelled or failed
                           // listing leaves them at None instead of at the previous run's values.
                           remoteFileViewToSynchronize.FileTypesAlreadyRetrieved = FileTypeFlag.None;
                           remoteFileViewToSynchronize.FileAttributesAlreadyRetrieved = FileAttributeFlag.None;

                           // The available items belong to the UI, so clearing them is marshalled
                           // through ApplicationThreadHelper rather than done on this worker
                           // thread.
                           ApplicationThreadHelper.Invoke(() => remoteFileViewToSynchronize.Files.AvailableItems.Clear());

                           EventHandler<DirectoryEntryBaseEventArgs> updateAction = (_, e) =>
                                                                                    {
                                                                                        // Current entries are kept only when the Current
                                                                                        // attribute was asked for. For example, with New|Old
                                                                                        // selected, every current entry is dropped here.
                                                                                        if (e.IsCurrent && !context.SelectedFileAttributes.HasFlag(FileAttributeFlag.Current))
                                                                                        {
                                                                                            return;
                                                                                        }

                                                                                        // Entries that are not current are dropped when
                                                                                        // Current is selected without New. For example, with
                                                                                        // only Current selected the mask yields Current and
                                                                                        // the entry is skipped; with New|Old it yields New
                                                                                        // and the entry is added.
                                                                                        if (!e.IsCurrent && (context.SelectedFileAttributes & (FileAttributeFlag.New | FileAttributeFlag.Current)) == FileAttributeFlag.Current)
                                                                                        {
                                                                                            return;
                                                                                        }

                                                                                        ApplicationThreadHelper.
                                                                                            Invoke(() => remoteFileViewToSynchronize.
                                                                                                      Files.Add(e));
                                                                                    };
                           // The selected types and attributes are OR-ed in only on Complete, so
                           // the flags record what a finished listing actually covered.
                           EventHandler onRetrieveComplete = (_, _) =>
                                                             {
                                                                 remoteFileViewToSynchronize.FileTypesAlreadyRetrieved |= context.
                                                                     SelectedFileTypes;
                                                                 remoteFileViewToSynchronize.FileAttributesAlreadyRetrieved |= context.
                                                                     SelectedFileAttributes;
                                                             };

                           // Creates the required command
                           InteractiveRetrieveDirectory t = new(parameterCurrentSelectedSite, context.
                                                                SelectedFileTypes, context.SelectedFileAttributes)
                                                            {
                                                                CancellationTokenSource
                                                                    = context.CancellationTokenSource
                                                            };
                           // The handlers are attached before Execute so no entries or completion
                           // events are missed.
                           t.OnDirectoryEntry += updateAction;
                           t.Complete += onRetrieveComplete;
                           try
                           {
                               t.Execute(context.CancellationTokenSource);
                           }
                           finally
                           {
                               // Detaching in finally, whether Execute returns or throws, keeps
                               // the command from calling into the view model afterwards.
                               t.Complete -= onRetrieveComplete;
                               t.OnDirectoryEntry -= updateAction;
                           }
                       });
    }

    /// <summary>
    /// Downloads the files in the given parameters through the shared DeviceCommands.RetrieveFiles
    /// command. The returned task finishes only when that command has finished.
    /// </summary>
    internal static async Task DownloadFiles(RetrieveFilesCommandParameters context)
    {
        // Ensures that there is something to download
        if (context.Files.Count == 0)
        {
            // With an empty list, the secondary progress shows a no-files message and the download
            // command is never started.
            context.Progress.Secondary.Description = Properties.Resources.NoFilesToDownload;
            return;
        }

        // Download and wait
        await Task.Run(() =>
                       {
                           // Get The command
                           RetrieveFilesCommand command = DeviceCommands.RetrieveFiles;

                           // Execute the command
                           command.Execute(context);
                           // TimeSpan.MaxValue gives no practical timeout, so the worker thread
                           // blocks until the retrieval completes or is cancelled.
                           command.WaitForExecutionToComplete(TimeSpan.MaxValue);
                       });
    }
}
