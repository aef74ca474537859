/*
 * Downloads one file from the unit: announces it (OnOpeningFile), opens it, asks for its blocks
 * (at most 512 bytes each, OnRequestingBlock before each request) until the unit reports the end
 * of the file, and hands the bytes on through OnFileDownloaded. CurrentFileState tells how far it
 * got: an empty file is FileInvalid, a refusal Rejected, a cancellation DownloadCanceled.
 */
using System;
using System.Globalization;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// The listener handlers store what the unit answered in the fields below and set
    /// InternalTaskState. The _opening flag makes PerformSend send either the open request or the
    /// next block request.
    /// </summary>
    public class AdrFileDownloadTask : AdrTaskBase, IProgressProvider
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrFileDownloadTask));
        /// <summary>
        /// Collects the blocks in order; it is rewound and handed on whole once the unit reports
        /// the end.
        /// </summary>
        private MemoryStream _received;
        /// <summary>
        /// Size taken from the unit's answer to the open request; zero means the file is invalid.
        /// </summary>
        private long _fileSize;
        /// <summary>
        /// Bytes received so far, which is also where the next block request starts.
        /// </summary>
        private long _offset;
        /// <summary>
        /// Length asked for in the pending block request, fixed just before PerformSend runs.
        /// </summary>
        private long _blockSize;
        private bool _opening;

        public AdrFileDownloadTask(string fileName, FileTypeFlag fileType, byte mediaNumber, TaskInfo info, IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
            FileName = fileName;
            FileType = fileType;
            MediaNumber = mediaNumber;
            // A null info gets a new TaskInfo, so Info is never null in InternalTrigger.
            Info = info ?? new TaskInfo();
            Info.Name = Resource.DOWNLOAD_FILE_NAME;
        }

        public event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;

        public event RequestBlockEventHandler OnRequestingBlock;

        public event OpenFileEventHandler OnOpeningFile;

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        public byte MediaNumber { get; set; }

        public string FileName { get; set; }

        public FileTypeFlag FileType { get; set; }

        public FileState CurrentFileState { get; private set; } = FileState.Initializing;

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Description = string.Format(CultureInfo.CurrentCulture, Resource.DOWNLOAD_FILE_DESCRIPTION, FileName);
            Info.Status = TaskStatus.Active;
            CurrentFileState = FileState.Initializing;
            // Reset on each trigger so a second run does not append to the previous file's bytes.
            _received = new MemoryStream();
            _fileSize = 0;
            _offset = 0;

            // The key is media number and name, with no timestamp, and the same key goes on the
            // downloaded-file event.
            var entry = new DirectoryEntryBaseEventArgs
            {
                FileName = FileName,
                FileType = FileType,
                UniqueKey = MediaNumber.ToString(CultureInfo.InvariantCulture) + "/" + FileName,
            };
            OnOpeningFile?.Invoke(entry);

            Listener.OnOpenFile += HandleOpenFile;
            Listener.OnFileBlock += HandleFileBlock;
            Listener.OnFileDownloaded += HandleEndOfFile;
            Listener.OnNegack += HandleNegack;
            try
            {
                // Must be set before Exchange, because PerformSend reads it to send the open
                // request.
                _opening = true;
                CurrentFileState = FileState.OpenRequested;
                RetryBadMessagesOfType(AdrCommandLetterConstants.OPEN_FILE);
                if (!Exchange())
                {
                    return;
                }

                Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DOWNLOAD_OPEN, FileName, _fileSize, 0);
                // An empty file is refused before any block is requested.
                if (_fileSize == 0)
                {
                    CurrentFileState = FileState.FileInvalid;
                    Info.Status = TaskStatus.Failed;
                    Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DOWNLOAD_INVALID, FileName);
                    return;
                }

                // From here on, PerformSend asks for blocks.
                _opening = false;
                RetryBadMessagesOfType(AdrCommandLetterConstants.FILE_BLOCK);
                // Only HandleEndOfFile sets DownloadComplete; a received block leaves
                // BlockReceived, so the loop asks again.
                while (CurrentFileState != FileState.DownloadComplete)
                {
                    if (AbortRequested || CancellationTokenSource.IsCancellationRequested)
                    {
                        CurrentFileState = FileState.DownloadCanceled;
                        Info.Status = TaskStatus.Cancelled;
                        Info.StatusText = Resource.DOWNLOAD_CANCELED;
                        return;
                    }

                    // The remaining size is clamped between 0 and MAX_FILE_BLOCK_SIZE. With a
                    // 1300-byte file and a 512-byte limit, the requests ask for 512, 512 and 276
                    // bytes, and then 0 once the offset reaches the size. Only the unit's end
                    // report stops the loop.
                    _blockSize = Math.Min(Math.Max(_fileSize - _offset, 0), Tormera.Devices.DataCollection.Common.Constants.MAX_FILE_BLOCK_SIZE);
                    OnRequestingBlock?.Invoke(_offset, _blockSize);
                    CurrentFileState = FileState.BlockRequested;
                    if (!Exchange())
                    {
                        return;
                    }

                    // The total is the larger of the announced size and the offset, so more data
                    // than announced never gives a position past the total.
                    OnProgressUpdate?.Invoke(this, new ProgressEventArgs(FileName, (int)Math.Max(_fileSize, _offset), (int)_offset, 2));
                }
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= HandleNegack;
                Listener.OnFileDownloaded -= HandleEndOfFile;
                Listener.OnFileBlock -= HandleFileBlock;
                Listener.OnOpenFile -= HandleOpenFile;
            }

            // Reached only after DownloadComplete. FileSize in the event is the number of bytes
            // actually received, not the size announced at opening.
            Info.Status = TaskStatus.Successful;
            Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DOWNLOAD_SUCCESS, FileName);
            _received.Position = 0;
            OnFileDownloaded?.Invoke(this, new AdrFileDownloadEventArgs(_received)
            {
                FileName = FileName,
                FileType = FileType,
                FileSize = _received.Length,
                UniqueKey = entry.UniqueKey,
                IsDownloadable = true,
            });
        }

        /// <summary>Sends the request until it is answered; false (and the task failed) when it is not.</summary>
        private bool Exchange()
        {
            // Maps the outcome of the exchange to a file state; anything but an answer, a negative
            // acknowledgement or a cancellation counts as NoResponse.
            SendMessageWithRetries();
            switch (InternalTaskState)
            {
                case ADRTaskState.ResponseReceived:
                    return true;
                case ADRTaskState.NegackReceived:
                    CurrentFileState = FileState.Rejected;
                    break;
                case ADRTaskState.Canceled:
                    CurrentFileState = FileState.DownloadCanceled;
                    break;
                default:
                    CurrentFileState = FileState.NoResponse;
                    break;
            }

            // Only a cancellation is marked Cancelled; a refusal and no answer both mark the task
            // Failed.
            Info.Status = CurrentFileState == FileState.DownloadCanceled ? TaskStatus.Cancelled : TaskStatus.Failed;
            Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DOWNLOAD_FAIL, FileName);
            return false;
        }

        protected override void PerformSend()
        {
            if (_opening)
            {
                Send.SendOpenFile(FileName, MediaNumber);
            }
            else
            {
                Send.SendGetFileBlock(_offset, _blockSize);
            }
        }

        private void HandleOpenFile(object sender, AdrOpenFileEventArgs e)
        {
            _fileSize = e.FileSize;
            CurrentFileState = FileState.OpenReceived;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleFileBlock(object sender, AdrFileBlockEventArgs e)
        {
            // A stale block leaves InternalTaskState untouched, so it does not count as the answer
            // to the pending request.
            if (e.Offset != _offset)
            {
                // An answer to an earlier request: wait for the one asked for.
                _logger.DebugFormat("Block at {0} received while waiting for {1}.", e.Offset, _offset);
                return;
            }

            _received.Write(e.Data, 0, e.Data.Length);
            // The offset advances by the bytes actually sent, which may be fewer than asked for;
            // the next request starts there.
            _offset += e.Data.Length;
            CurrentFileState = FileState.BlockReceived;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleEndOfFile(object sender, CommunicationEventArgs e)
        {
            CurrentFileState = FileState.DownloadComplete;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleNegack(object sender, CommunicationEventArgs e)
        {
            ProcessNegackAsTaskFailure(sender, e);
        }
    }
}
