/*
 * Uploads a file to the unit (a setup file, or firmware for the unit to take up): announces the
 * file, then sends the blocks of LocalFileStream that the unit asks for until it asks for no more.
 * A refusal fails the task. When run with a progress form, the form shows how far the upload is.
 */
using System;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class UploadFileTask : AdrTaskBase, IUploadFileTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(UploadFileTask));
        /// <summary>
        /// The unit's latest block request: written by HandleRequest and read by PerformSend and by
        /// the loop in InternalTrigger.
        /// </summary>
        private UploadFileRequest _request;
        /// <summary>
        /// False until the unit first answers; PerformSend uses it to choose between announcing the
        /// file and sending a block.
        /// </summary>
        private bool _started;

        public UploadFileTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
        }

        public FileTypeFlag FileType { get; set; }

        public byte Media { get; set; }

        public string RemoteFileName { get; set; }

        public Stream LocalFileStream { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            if (LocalFileStream == null || string.IsNullOrEmpty(RemoteFileName))
            {
                throw new InvalidOperationException("The file to upload and its name on the unit must be set before the task runs.");
            }

            var progress = (commandParameters as ProgressFormViewModel)?.Progress;
            // A stream that cannot seek gives 0, so the progress stays at step 0 for the whole
            // upload because of the Math.Min below.
            var total = LocalFileStream.CanSeek ? (int)LocalFileStream.Length : 0;
            if (progress != null)
            {
                progress.Description = RemoteFileName;
                progress.TotalSteps = total;
                progress.CurrentStep = 0;
            }

            Info.Status = TaskStatus.Active;
            _started = false;
            Listener.UploadDataRequested += HandleRequest;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            RetryBadMessagesOfType(AdrCommandLetterConstants.UPLOAD_FILE);
            try
            {
                // Each pass sends one message (the announcement first, then the block the previous
                // request asked for), and the unit's answer is the next request.
                while (true)
                {
                    // Checked before every send. Returning here still runs the finally block, but
                    // Info.Done is not set.
                    if (AbortRequested || CancellationTokenSource.IsCancellationRequested)
                    {
                        Info.Status = TaskStatus.Cancelled;
                        Info.StatusText = Resource.TASK_ABORTED;
                        return;
                    }

                    SendMessageWithRetries();
                    // Without an answer (after a refusal or failed retries) the task returns
                    // without Completed, keeping whatever status the failure handling set.
                    if (InternalTaskState != ADRTaskState.ResponseReceived)
                    {
                        return;
                    }

                    _started = true;
                    if (progress != null)
                    {
                        // The unit's requested offset is the progress; for example offset 4096 of
                        // a 10000-byte file shows step 4096, and offsets past the end are clamped
                        // to the total.
                        progress.CurrentStep = (int)Math.Min(_request.Offset, total);
                    }

                    // A request of length 0 means the unit wants no more data, which completes the
                    // upload.
                    if (_request.Length == 0)
                    {
                        break;
                    }
                }
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.UploadDataRequested -= HandleRequest;
            }

            Info.Status = TaskStatus.Completed;
            Info.Done = true;
        }

        protected override void PerformSend()
        {
            if (!_started)
            {
                Send.SendStartUploadFile(FileType, Media, RemoteFileName);
                return;
            }

            // Setting Position needs a seekable stream; a stream that cannot seek throws
            // NotSupportedException here. The loop reads repeatedly because Read may return fewer
            // bytes than asked for, and it stops at the end of the stream.
            var block = new byte[_request.Length];
            LocalFileStream.Position = _request.Offset;
            var count = 0;
            int read;
            while (count < block.Length && (read = LocalFileStream.Read(block, count, block.Length - count)) > 0)
            {
                count += read;
            }

            // Trims the block to the bytes actually read; for example a 512-byte request at offset
            // 9800 of a 10000-byte file sends 200 bytes.
            Array.Resize(ref block, count);
            Send.SendFileBlock(_request.Offset, block);
        }

        private void HandleRequest(object sender, EventArgs<UploadFileRequest> e)
        {
            // Each request replaces the previous one; the loop reads it after
            // SendMessageWithRetries returns.
            _request = e.Value;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
