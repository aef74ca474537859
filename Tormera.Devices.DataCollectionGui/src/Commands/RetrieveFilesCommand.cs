/*
 * Downloads a chosen set of files from a remote device through an interactive task run under the
 * exclusive communication runner, then handles each file through event hooks. Before each file is
 * downloaded, a current file can be closed when the Close option is set. After download the file
 * is saved, and its New attribute can be cleared when MakeOld is set. Saving raises Saved, which
 * can import the file. `_currentParameters` is the shared run state: ExecuteInternal sets it,
 * every handler reads it, and TearDown clears it, which lets CanExecute allow another run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// This command retrieves the specified file(s) from a remote ADR. This assumes the
    /// requesting command has already performed any necessary confirmations.
    /// </summary>
    public class RetrieveFilesCommand : WpfUiCommandBase<RetrieveFilesCommandParameters>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(RetrieveFilesCommand));
        /// <summary>
        /// Runs the download task and the close and attribute commands; while its Value is true,
        /// CanExecute refuses to start a retrieval.
        /// </summary>
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        /// <summary>
        /// Saves each downloaded file; its Saved event drives the optional import.
        /// </summary>
        private readonly ISaveFile _saveFileUsing;
        /// <summary>
        /// Non-null from ExecuteInternal until TearDown, so it doubles as the "retrieval in
        /// progress" flag checked by CanExecuteInternal.
        /// </summary>
        private RetrieveFilesCommandParameters _currentParameters;
        private readonly IWpfCommand<ImportFilesCommandParameters> _importCommand;
        /// <summary>
        /// Taken from the progress view model at each run and cancelled in TearDown.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public RetrieveFilesCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication,
            ISaveFile saveFileUsing, IWpfCommand<ImportFilesCommandParameters> importCommand)
        {
            _exclusiveCommunication = exclusiveCommunication;
            _saveFileUsing = saveFileUsing;
            // The handler dereferences `_currentParameters`, so a Saved raised while no run is
            // active ends in its catch block and is only logged.
            _saveFileUsing.Saved += _saveFileUsing_Saved;
            _importCommand = importCommand;
        }

        /// <summary>
        /// `e.Value` is the saved file's path, which becomes the single file handed to the import
        /// command.
        /// </summary>
        private void _saveFileUsing_Saved(object sender, EventArgs<string> e)
        {
            try
            {
                // If import this file is desired, do so.
                if (_currentParameters.ImportAfterDownload)
                {
                    // The import gets its own token source linked to the retrieval's, so
                    // cancelling the retrieval also cancels the import, while cancelling the
                    // import leaves the retrieval running; the progress labels are copied so the
                    // import reports in the same text.
                    var importParameters = new ImportFilesCommandParameters
                    {
                        Files = new ObservableCollection<string>(new[] { e.Value }),
                        MoveOnCompletion = true,
                        Progress = new DualProgressWithCancelViewModel(
                            CancellationTokenSource.CreateLinkedTokenSource(_currentParameters.Progress.CancellationTokenSource.Token))
                        {
                            Primary = _currentParameters.Progress.Primary,
                            Secondary = _currentParameters.Progress.Secondary,
                            SecondaryProgressVisibility = _currentParameters.Progress.SecondaryProgressVisibility
                        }
                    };
                    _importCommand.Execute(importParameters);
                    // Waits at most one minute for the import before this handler returns.
                    _importCommand.WaitForExecutionToComplete(TimeSpan.FromMinutes(1));
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so it never reaches the code that raised
                // Saved.
                _logger.ErrorFormat("Error importing the file: {0}", e.Value);
                _logger.Error(ex);
            }
        }

        protected override bool CanExecuteInternal(RetrieveFilesCommandParameters parameter)
        {
            // All four conditions must hold: no exclusive task running, no channel error code, no
            // run in progress, and at least one file. A null parameter gives a file count of 0 and
            // so returns false, even though its null error code passes the second test.
            bool retval = !_exclusiveCommunication.Value &&
                   string.IsNullOrEmpty(parameter?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode) &&
                   _currentParameters == null && (parameter?.Files?.Count ?? 0) > 0;
            return retval;
        }

        protected override void ExecuteInternal(RetrieveFilesCommandParameters viewModel)
        {
            // Paired with RegisterExecutionCompleted in TearDown; every path that ends a run must
            // reach TearDown, or the command stays marked as executing.
            RegisterExecutionStarted();

            // Go and retrieve the requested files.
            _currentParameters = viewModel;
            // Using the progress view model's source lets a cancel from the progress UI stop the
            // download.
            _cancellationTokenSource = _currentParameters.Progress.GetCancellationTokenSource();
            // `ToList` hands the task a snapshot, so later edits to the observable `Files`
            // collection do not change what is downloaded.
            var retrieveTask = new InteractiveDownloadFiles(viewModel.Device)
            {
                Files = viewModel.Files.ToList(),
                CancellationTokenSource = _cancellationTokenSource
            };
            // Hooks are attached per run and detached in TearDown, so handlers from an earlier
            // task never fire for a later one.
            retrieveTask.BeforeFileDownloaded += BeforeFileDownloaded;
            retrieveTask.OnFileDownloaded += OnFileDownloaded;
            var interactiveTaskRunner = new InteractiveTaskRunner(retrieveTask);
            try
            {
                // TearDown is given as the completion callback, so normal completion cleans up
                // through the runner rather than here.
                _exclusiveCommunication.RunInteractiveTask(interactiveTaskRunner, this, TearDown);
            }
            catch (Exception ex)
            {
                _logger.Error("Exception in interactive interactive download processing.", ex);
                // If the callback already ran TearDown, `_currentParameters` is null and the
                // cleanup is not repeated.
                if (_currentParameters != null)
                {
                    TearDown(retrieveTask);
                }
            }
        }

        private void TearDown(InteractiveTaskBase task)
        {
            // Only a multiple-file download task is torn down; for any other task the method
            // returns and leaves `_currentParameters` and the execution state as they are.
            if (!(task is IMultipleFileDownloadTask downloadTask))
                return;

            downloadTask.BeforeFileDownloaded -= BeforeFileDownloaded;
            downloadTask.OnFileDownloaded -= OnFileDownloaded;
            // Cancelling on every teardown stops anything still observing this token, including
            // the import progress when its source shares this token.
            _cancellationTokenSource?.Cancel();
            // Clearing this is what lets CanExecuteInternal return true again.
            _currentParameters = null;
            RegisterExecutionCompleted();
        }

        public void BeforeFileDownloaded(object sender, IDirectoryEntryEventArgs e)
        {
            try
            {
                // A bit test on the flags; for example, Close combined with MakeOld still gives
                // true.
                bool closeBeforeCollect = (_currentParameters.DownloadOptions & FileDownloadOptionFlag.Close) != 0;
                _logger.DebugFormat("Preparing to download file {0}. IsCurrent = {1}. Close before collect = {2}", e.FileName, e.IsCurrent, closeBeforeCollect);

                // Close the file before actually downloading it.
                if (closeBeforeCollect && e.IsCurrent)
                {
                    // Closes only this one entry; setting Parent to the running download task ties
                    // the close command to it.
                    var closeCommand = new InteractiveCloseFiles(_currentParameters.Device, new List<IDirectoryEntryEventArgs> { e })
                    {
                        Parent = _exclusiveCommunication.RunningTask
                    };
                    _exclusiveCommunication.RunCommand(closeCommand, _currentParameters);
                }
            }
            catch (Exception ex)
            {
                // Just eat any exceptions here, since they won't apply.
                _logger.Debug("Exception in BeforeFileDownloaded processing", ex);
            }
        }

        /// <summary>
        /// Runs once per downloaded file. The file is saved first, which may import it through
        /// Saved, and only then is the New attribute cleared.
        /// </summary>
        private void OnFileDownloaded(object sender, IFileDownloadEventArgs e)
        {
            try
            {
                // The command as set up saves the file to a pre-determined location.
                _saveFileUsing.SaveDownloadedFile(e);

                // Make old logic
                if ((_currentParameters.DownloadOptions & FileDownloadOptionFlag.MakeOld) != 0 && e.IsNew)
                {
                    // Convert the file to "old" by clearing the "new" attribute - async to avoid communication deadlock
                    var changeParameters = new ChangeFileAttributeCommandParameters
                    {
                        Device = _currentParameters.Device,
                        Files =
                            new List<FileAttributeEntry>(1)
                            {
                                new FileAttributeEntry(e, FileAttribute.None, FileAttribute.New)
                            },
                        Progress = _currentParameters.Progress
                    };
                    // The attribute change goes through the runner with a completion callback; the
                    // callback marks matching entries in the view's file list as no longer new.
                    _exclusiveCommunication.RunCommand(DeviceCommands.ChangeFileAttributes, changeParameters,
                        new RelayCommand<ChangeFileAttributeCommandParameters>(
                            p =>
                            {
                                foreach (var entry in p.Files)
                                {
                                    // Entries are matched by UniqueKey, and an entry with no match
                                    // in the list is skipped.
                                    var downloaded = _currentParameters.Files.FirstOrDefault(x =>
                                        x.UniqueKey == entry.DirectoryEntry.UniqueKey);
                                    if (downloaded != null)
                                        downloaded.IsNew = false;
                                }
                            }));

                }
            }
            catch (Exception ex)
            {
                _logger.Error("Exception in OnFileDownload processing", ex);
            }
        }

        public override string Text => Resources.RetrieveFilesCommand_Text;

        public override string ToolTip => Resources.RetrieveFilesCommand_ToolTip;
    }
}
