/*
 * Changes the attributes of files on the unit (e.g. clears New once a file is collected): for
 * each file the unit answers with the attributes it now has, which update the file's entry
 * (IsNew, IsCurrent) before OnFileAttributes reports it. A refusal fails the task.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Sends one set-attributes request per entry of FilesToChange, in list order, and records each
    /// answer in that entry. InternalTrigger points _current at a file and calls
    /// SendMessageWithRetries. That call reaches PerformSend and then waits. HandleAttributes runs
    /// on the listener's event, checks the answer against _current and ends the wait by setting
    /// ResponseReceived. A file that gets no answer, or is refused, marks the task failed but the
    /// loop goes on. Only cancellation or an abort stops it early. The listener handlers are
    /// attached for the whole run and detached once all files are done.
    /// </summary>
    public class AdrSetAttributeTask : AdrTaskBase, IChangeAttributeTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSetAttributeTask));
        /// <summary>
        /// The entry being worked on, read by both PerformSend and HandleAttributes, so it must be
        /// set before each send.
        /// </summary>
        private FileAttributeEntry _current;

        public AdrSetAttributeTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            FilesToChange = new List<FileAttributeEntry>();
        }

        public IList<FileAttributeEntry> FilesToChange { get; set; }

        public event FileAttributeChangeEventHandler OnFileAttributes;

        public event EventHandler OnFileAttributesComplete;

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Status = TaskStatus.Active;
            var failed = false;
            // The handlers are attached before any send so that an answer arriving during the wait
            // is caught. A bad FILE_ATTRIBUTES message counts as no answer and causes a resend.
            Listener.OnFileAttributes += HandleAttributes;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            RetryBadMessagesOfType(AdrCommandLetterConstants.FILE_ATTRIBUTES);
            try
            {
                foreach (var file in FilesToChange)
                {
                    // The abort is checked only between files. Files already changed stay changed,
                    // and OnFileAttributesComplete is not raised.
                    if (AbortRequested)
                    {
                        Info.Status = TaskStatus.Cancelled;
                        Info.StatusText = Resource.TASK_ABORTED;
                        return;
                    }

                    _current = file;
                    Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.ATTRIBUTE_PROGRESS, file.DirectoryEntry.FileName);
                    SendMessageWithRetries();
                    // For example, with three files where the second is refused, the first and
                    // third are still sent and the task ends Failed.
                    if (InternalTaskState != ADRTaskState.ResponseReceived)
                    {
                        failed = true;
                        if (InternalTaskState == ADRTaskState.Canceled)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                // This runs on every exit, including the early returns, so handlers left on the
                // shared listener cannot react to later tasks.
                RemoveMessageHandling();
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.OnFileAttributes -= HandleAttributes;
            }

            Info.Status = failed ? TaskStatus.Failed : TaskStatus.Completed;
            OnFileAttributesComplete?.Invoke(this, EventArgs.Empty);
        }

        protected override void PerformSend()
        {
            var entry = _current.DirectoryEntry;
            // Only ADR entries carry a medium index; any other entry type is sent with medium 0.
            var medium = entry is AdrDirectoryEntryEventArgs adrEntry ? (byte)adrEntry.MediumIndex : (byte)0;
            Send.SendSetFileAttributes(entry.FileName, medium, _current.AttributesSet, _current.AttributesCleared);
        }

        private void HandleAttributes(object sender, AdrFileAttributesEventArgs e)
        {
            var entry = _current.DirectoryEntry;
            // An answer for another file name is ignored, and the wait continues until it times
            // out.
            if (!string.Equals(e.FileName, entry.FileName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            entry.IsNew = (e.Attributes & FileAttribute.New) != 0;
            entry.IsCurrent = (e.Attributes & FileAttribute.Tagged) != 0;
            if (entry is AdrDirectoryEntryEventArgs adrEntry)
            {
                adrEntry.Attributes = e.Attributes;
            }

            Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.ATTRIBUTE_SUCCESS, entry.FileName);
            OnFileAttributes?.Invoke(this, entry);
            // This is set last, so the waiting loop resumes only after the entry is updated and
            // OnFileAttributes has run.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
