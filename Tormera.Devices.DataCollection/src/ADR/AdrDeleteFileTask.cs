/*
 * Deletes a list of files from the ADR one at a time. Progress is shown on the secondary bar of a
 * DualProgressWithCancelViewModel, and a cancel request is honoured between files. For each file,
 * InternalTrigger stores it in _fileToDelete, which PerformSend and both response handlers read,
 * then sends with retries until a handler sets ResponseReceived. A finally block removes the
 * handlers and resets the progress, and OnFilesDeleteComplete is raised afterwards only when no
 * exception escaped.
 */
using log4net;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Properties;
using Tormera.Devices.DataCollection.Tasks;
using System;
using System.Collections.Generic;
using System.Globalization;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollection.ADR
{
    internal class AdrDeleteFileTask : AdrTaskBase, IDeleteFileTask
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// This Command assumes that the Comm channel is open
        /// </remarks>
        public AdrDeleteFileTask (IAdrListener listener, IAdrSend sendUsing, Communications.CommunicationsConnectionContext context)
          : base (listener, sendUsing, context)
        {
        }

        protected override ILog Logger { get; } = LogManager.GetLogger (typeof (AdrDeleteFileTask));

        public IList<IDirectoryEntryEventArgs> FilesToDelete { get; set; }

        public event FileDeletedEventHandler OnFileDeleted;

        public event EventHandler OnFilesDeleteComplete;

        private AdrDirectoryEntryEventArgs _fileToDelete;
        private DualProgressWithCancelViewModel parameters;

        private ProgressViewModel Progress => parameters.Secondary;

        protected override void InternalTrigger (object commandParameters)
        {
            VerifyRequiredProperties ();
            try
            {
                // Get the dialog settings, if any
                parameters = (commandParameters as DualProgressWithCancelViewModel) ?? new DualProgressWithCancelViewModel ();
                // ... and get the cancellation source
                CancellationTokenSource = parameters.GetCancellationTokenSource ();

                // CurrentStep counts confirmed deletions only, because HandleDeletedResponse
                // increments it; refused files leave it below TotalSteps.
                Progress.CurrentStep = 0;
                Progress.TotalSteps = FilesToDelete.Count;

                Listener.OnNegack += HandleNegackResponse;
                Listener.OnFileDeleted += HandleDeletedResponse;  // Do this after NAK, just in case
                RetryBadMessagesOfType (AdrCommandLetterConstants.DELETE_FILE);

                foreach (var file in FilesToDelete)
                {
                    // Cancellation is checked only between files, never during a send; the message
                    // reports how many of the total were deleted.
                    if (AbortRequested)
                    {
                        Progress.Description = string.Format (CultureInfo.CurrentCulture, Resources.DeleteOperationCancelled, Progress.CurrentStep, Progress.TotalSteps);
                        break;
                    }
                    // Must be set before SendMessageWithRetries, because PerformSend sends this
                    // entry and the handlers name it in their status text.
                    _fileToDelete = file as AdrDirectoryEntryEventArgs;
                    Progress.Description = string.Format (CultureInfo.CurrentCulture, Resources.DeletingFile, _fileToDelete?.FileName);
                    SendMessageWithRetries ();
                }

                if (!AbortRequested)
                {
                    // CurrentStep here is the number actually deleted, which is less than the list
                    // length when some deletions were refused.
                    Progress.Description = string.Format (CultureInfo.CurrentCulture, Resources.AdrDeleteFileTask_DeleteOperationCompleted, Progress.CurrentStep);
                }
            }
            finally
            {
                Listener.OnFileDeleted -= HandleDeletedResponse;
                Listener.OnNegack -= HandleNegackResponse;
                RemoveMessageHandling ();

                // The reset runs before OnFilesDeleteComplete is raised, so its subscribers see a
                // cleared bar.
                Progress.Reset ();
            }
            OnFilesDeleteComplete?.Invoke (this, EventArgs.Empty);
        }

        protected override void PerformSend ()
        {
            Send.KillFile (_fileToDelete);
        }

        private void HandleNegackResponse (object sender, CommunicationEventArgs e)
        {
            Info.StatusText = string.Format (CultureInfo.CurrentCulture, Resources.UnableToDelete, _fileToDelete.FileName);
            Info.Status = TaskStatus.Failed;
            // A refusal still sets ResponseReceived, so retries stop and the loop moves to the
            // next file. Info.Status stays Failed until a later deletion overwrites it.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleDeletedResponse (object sender, CommunicationEventArgs e)
        {
            Info.StatusText = string.Format (CultureInfo.CurrentCulture, Resources.DeletedFile, _fileToDelete.FileName);
            Info.Status = TaskStatus.Completed;
            OnFileDeleted?.Invoke (this, _fileToDelete);
            Progress.CurrentStep++;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
