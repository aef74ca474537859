/*
 * Downloads a list of directory entries in turn by reusing one AdrFileDownloadTask child. For each
 * entry it points the child at that entry's media number, file name and type, then executes it
 * with this task as parent. The child's file-downloaded, block-request, file-opening and retry
 * events are relayed through this task's own events. Child progress is forwarded through
 * ProgressAndStatusPropagation only while a file runs. _currentFile and _currentEntry hold the
 * position shared between the loop and those handlers. Zero-length or rejected files are reported
 * through OnFileInvalid and the loop moves on; a cancel or any other failure stops the loop and
 * fails the whole task.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using log4net;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrMultipleFileDownloadTask : AdrTaskBase, IMultipleFileDownloadTask
    {
        public event FileOperationEventHandler BeforeFileDownloaded;
        public event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;
        public event InvalidFileEventHandler OnFileInvalid;
        public event RequestBlockEventHandler OnRequestingBlock;
        public event OpenFileEventHandler OnOpeningFile;
        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        /// <summary>
        /// The entry being downloaded, read by the relay handlers so that BeforeFileDownloaded and
        /// the IsNew flag refer to the right file.
        /// </summary>
        private IDirectoryEntryEventArgs _currentEntry;
        /// <summary>
        /// Count of entries started so far; it is incremented before each child runs, so during a
        /// download it equals that file's 1-based position.
        /// </summary>
        private int _currentFile;
        /// <summary>
        /// Built with no status handler, so only progress from the child is forwarded, into this
        /// task's own progress event.
        /// </summary>
        private readonly ProgressAndStatusPropagation _propagateStatus;

        private readonly ILog _logger = LogManager.GetLogger(typeof (AdrMultipleFileDownloadTask));

        /// <summary>
        /// Only entries that are AdrDirectoryEntryEventArgs are downloaded, but Files.Count,
        /// including any other entries, is used as the total in every progress figure.
        /// </summary>
        public List<IDirectoryEntryEventArgs> Files { get; set; }

        public AdrMultipleFileDownloadTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Files = new List<IDirectoryEntryEventArgs>();
            InternalInitResource();
            _propagateStatus =
                new ProgressAndStatusPropagation((EventHandler<StatusEventArgs>)null, new EventHandler<ProgressEventArgs>(RaiseProgressUpdate));
        }
        
        private void InternalInitResource()
        {
            if (Info != null)
            {
                Info.Name = Resource.DOWNLOAD_FILES_NAME;
                Info.Description = Resource.DOWNLOAD_FILES_DESCRIPTION;
            }
        }

        protected override ILog Logger
        {
            get { return _logger; }
        }
        
        private void VerifyLocalProperties()
        {
            if (Files == null)
            {
                throw new InvalidOperationException("The Files property must be set before triggering the task.");
            }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            bool returnResult = true;
            VerifyRequiredProperties();

            VerifyLocalProperties();

            Info.Status = TaskStatus.Active;
            var subTaskInfo = new TaskInfo();
            // The child is built once; its name, type and media number are overwritten for every
            // entry. It shares this task's retries, timeout and cancellation source, so a cancel
            // reaches the file in progress.
            var subTask = new AdrFileDownloadTask(string.Empty, FileTypeFlag.Bin, 0, subTaskInfo, Listener, Send)
            {
                ParentProtocolTask = this,
                MessageRetries = MessageRetries,
                MessageTimeout = MessageTimeout,
                CancellationTokenSource = CancellationTokenSource
            };

            subTask.OnFileDownloaded += HandleFileDownloaded;
            subTask.OnRequestingBlock += HandleRequestingBlock;
            subTask.OnOpeningFile += HandleOpeningFile;
            subTask.OnMessageRetry += RaiseMessageRetryEvent;

            _currentFile = 0;
            foreach (var entry in Files.OfType<AdrDirectoryEntryEventArgs>())
            {
                _logger.DebugFormat("Attempting to download file {0}", entry.FileName);
                _currentEntry = entry;
                // Abort is checked before each file, so an abort already requested fails the task
                // without starting another download.
                if (AbortRequested)
                {
                    returnResult = false;
                    break;
                }
                // Raised before the increment so it reports the file about to start: with 3 files,
                // the first call gives 1 of 3 with 0 completed.
                RaiseProgressUpdate();
                _currentFile++;
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, DataCollection.Properties.Resources.Downloading, entry.FileName);
                // update task with this file
                subTask.MediaNumber = (byte)entry.MediumIndex;
                subTask.FileName = entry.FileName;
                subTask.FileType = entry.FileType;

                try
                {
                    // Binding just around Execute and unbinding in finally keeps child progress
                    // from being forwarded after this file, even when Execute throws.
                    _propagateStatus.BindToEvents(subTask);
                    subTask.Execute(this);
                }
                finally
                {
                    _propagateStatus.UnbindFromEvents(subTask);
                }
                
                // The child reports its outcome through subTaskInfo, the TaskInfo handed to it at
                // construction; its CurrentFileState then picks the reaction.
                if (!(subTaskInfo.Status == TaskStatus.Successful))
                {
                    _logger.DebugFormat("File download task failed on {0}. Reason = {1}", entry.FileName,
                                        subTask.CurrentFileState);
                    switch (subTask.CurrentFileState)
                    {
                        // Zero-length and rejected files are reported but leave returnResult true,
                        // so the loop continues with the next entry.
                        case FileState.FileInvalid:
                            {
                                RaiseInvalidFileEvent(InvalidFileReason.ZeroLength, entry);
                            }
                            break;
                        case FileState.Rejected:
                            {
                                RaiseInvalidFileEvent(InvalidFileReason.NegackFromADR, entry);
                            }
                            break;
                        case FileState.DownloadCanceled:
                            {
                                // A cancel was requested by the client
                                RequestAbort();
                                returnResult = false;
                            }
                            break;
                        default:
                            {
                                returnResult = false;
                            }
                            break;
                    }
                }
                else
                {
                    // _currentFile is already incremented, so after file 1 of 3 succeeds this
                    // reports 2 of 3 with 1 completed; after the last file it reports 3 of 3.
                    RaiseProgressUpdate();
                }

                if (!returnResult)
                {
                    break;
                }
            }

            // An empty list, or one where every entry either succeeded or was reported invalid,
            // ends as success.
            if (returnResult)
            {
                Info.Status = TaskStatus.Successful;
                Info.StatusText = Resource.DOWNLOAD_SUCCESS;
            }
            else
            {
                Info.Status = TaskStatus.Failed;
                Info.StatusText = AbortRequested? Resource.TASK_ABORTED : Resource.DOWNLOAD_FAIL;
            }
            
            Info.ProgressPercent = 100;
            Info.Done = true;
            // A 200 ms pause comes before the final progress event, which carries
            // ProgressEventArgs.Empty.
            Thread.Sleep(200);
            RaiseProgressUpdate(this, ProgressEventArgs.Empty);
        }

        private void RaiseProgressUpdate()
        {
            // Caps the displayed number at the total: with 3 files, _currentFile = 1 shows 2 but
            // _currentFile = 3 shows 3, not 4.
            int currentFileNumber = _currentFile >= Files.Count ? Files.Count : _currentFile + 1;
            var progress = string.Format(CultureInfo.CurrentCulture, DataCollection.Properties.Resources.DownloadFileProgress, currentFileNumber, Files.Count);
            RaiseProgressUpdate(this, new ProgressEventArgs(progress, Files.Count, _currentFile, 1));
        }

        /// <summary>
        /// Both this task's own progress and the child progress forwarded by _propagateStatus go
        /// through here, with the original sender kept.
        /// </summary>
        private void RaiseProgressUpdate(object sender, ProgressEventArgs args)
        {
            var handler = OnProgressUpdate;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        private void RaiseInvalidFileEvent(InvalidFileReason reason, IDirectoryEntryEventArgs e)
        {
            var handler = OnFileInvalid;
            if (handler != null)
            {
                handler(this, reason, e);
            }
        }

        private void HandleFileDownloaded(object sender, IFileDownloadEventArgs e)
        {
            // _currentFile already counts this file, so the second of 4 files sets 2 * 100 / 4 =
            // 50 percent. Files.Count is non-zero whenever the loop is running.
            Info.ProgressPercent = (byte)((_currentFile * 100) / Files.Count);
            // IsNew is only ever raised to true from the directory entry, never cleared.
            if (_currentEntry.IsNew) e.IsNew = true;
            if (OnFileDownloaded != null)
            {
                OnFileDownloaded(this, e);
            }
        }

        private void HandleRequestingBlock(long offset, long blockSize)
        {
            if (OnRequestingBlock != null)
            {
                OnRequestingBlock(offset, blockSize);
            }
        }

        private void HandleOpeningFile(IFileEventArgs fileEventArgs)
        {
            if (BeforeFileDownloaded != null)
            {
                // Listeners see the directory entry of the file first, then the raw open-file data
                // from the child.
                BeforeFileDownloaded(this, _currentEntry);
            }
            if (OnOpeningFile != null)
            {
                OnOpeningFile(fileEventArgs);
            }
        }
    }
}
