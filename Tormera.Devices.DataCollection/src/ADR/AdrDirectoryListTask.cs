/*
 * Lists the unit's files: a new directory request, then the next entry after each one, until the
 * unit reports the end. Each entry of the selected types is reported through OnDirectoryEntry.
 * An entry that cannot be read is asked for again (up to MessageRetries times) and then passed
 * over; passed-over entries are reported as a warning, and more than MaximumBadEntries of them
 * end the listing in failure. The selected attributes (old, new, current) pick the entries the
 * unit lists; with all or none of them selected it lists by the attributes the task was made
 * with.
 */
using System;
using System.Globalization;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Works by events: while InternalTrigger runs, it subscribes to the listener, and the handlers
    /// below record what the unit answered in flags and InternalTaskState. After each
    /// SendMessageWithRetries the loop reads those flags and picks the next request, which
    /// PerformSend then sends.
    /// </summary>
    public class AdrDirectoryListTask : AdrTaskBase, IDirectoryListTask, IStatusProvider
    {
        /// <summary>
        /// The name under which AdrDevicesRegistry registers AdrProtocolMessageProvider, and the
        /// source given on every status event this task raises, so the message ids resolve to that
        /// provider's texts.
        /// </summary>
        public const string MessageSource = "AdrProtocol";
        /// <summary>
        /// Passed-over entries are counted with a pre-increment compared by greater-than, so the
        /// tenth one is still tolerated and the eleventh ends the listing in failure.
        /// </summary>
        private const int MaximumBadEntries = 10;
        /// <summary>
        /// Serves both as the default selection and as the mask in AttributesToList; selecting
        /// exactly this set means "no narrowing".
        /// </summary>
        private const FileAttributeFlag AllAttributeSelections = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current;

        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrDirectoryListTask));
        /// <summary>
        /// Fallback for SelectedFileTypes = None, used both in the new-directory request and when
        /// filtering the entries received.
        /// </summary>
        private readonly FileTypeFlag _defaultTypes;
        /// <summary>
        /// Sent to the unit unchanged whenever the attribute selection is all or none.
        /// </summary>
        private readonly FileAttribute _attributesSet;
        private readonly FileAttribute _attributesCleared;

        /// <summary>
        /// Chosen by the loop in InternalTrigger before each send and read by PerformSend; it
        /// starts as New on every trigger.
        /// </summary>
        private DirectoryRequest _request;
        private bool _endOfDirectory;
        /// <summary>
        /// Cleared before every send, so it only reflects the answer to the request just made.
        /// </summary>
        private bool _badEntry;
        /// <summary>
        /// Counts only entries of the selected types; zero gives the "no files" status text.
        /// </summary>
        private int _entries;

        public AdrDirectoryListTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context,
            FileTypeFlag typesOfFiles, FileAttribute attributesSet, FileAttribute attributesCleared)
            : base(listener, sendUsing, context)
        {
            _defaultTypes = typesOfFiles;
            _attributesSet = attributesSet;
            _attributesCleared = attributesCleared;
            SelectedFileTypes = typesOfFiles;
            // With all three selected, AttributesToList uses the constructor's attributes until a
            // caller narrows the selection.
            SelectedFileAttributes = AllAttributeSelections;
            Info.Name = Resource.DIR_NAME;
        }

        private enum DirectoryRequest
        {
            New,
            Next,
            Repeat
        }

        public event EventHandler OnEndOfDirectory;

        public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        public FileTypeFlag SelectedFileTypes { get; set; }

        public FileAttributeFlag SelectedFileAttributes { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Description = string.Format(CultureInfo.CurrentCulture, Resource.DIR_DESCRIPTION, SelectedFileTypes);
            Info.Status = TaskStatus.Active;
            // Reset on each trigger so the same task object can list again; repeats and passedOver
            // are locals for the same reason.
            _request = DirectoryRequest.New;
            _endOfDirectory = false;
            _entries = 0;
            var repeats = 0;
            var passedOver = 0;

            // Handlers are attached before the first request so no answer is missed, and detached
            // in the finally in reverse order, also on return or exception.
            Listener.OnDirectoryEntry += HandleEntry;
            Listener.OnBadDirectoryEntry += HandleBadEntry;
            Listener.OnEndOfDirectory += HandleEnd;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            RetryBadMessagesOfType(AdrCommandLetterConstants.DIRECTORY);
            try
            {
                while (true)
                {
                    // Checked once per pass, between requests, so a cancellation ends the listing
                    // without raising OnEndOfDirectory or the bad-entry warning.
                    if (AbortRequested || CancellationTokenSource.IsCancellationRequested)
                    {
                        Info.Status = TaskStatus.Cancelled;
                        Info.StatusText = Resource.TASK_ABORTED;
                        return;
                    }

                    _badEntry = false;
                    SendMessageWithRetries();
                    // No handler set ResponseReceived. A cancelled exchange keeps the status text
                    // it already has; any other outcome gets the failure text.
                    if (InternalTaskState != ADRTaskState.ResponseReceived)
                    {
                        if (InternalTaskState != ADRTaskState.Canceled)
                        {
                            Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DIR_FAIL, SelectedFileTypes);
                        }

                        return;
                    }

                    if (_endOfDirectory)
                    {
                        break;
                    }

                    // repeats counts consecutive repeats of one entry. With MessageRetries = 3, a
                    // bad entry is asked for up to three more times before it is given up.
                    if (_badEntry && repeats < MessageRetries)
                    {
                        repeats++;
                        _request = DirectoryRequest.Repeat;
                        continue;
                    }

                    // The increment only runs for a bad entry, through short-circuit evaluation.
                    // An entry given up but under the limit falls through to Next, so the unit
                    // moves past it.
                    if (_badEntry && ++passedOver > MaximumBadEntries)
                    {
                        RaiseStatus("TooManyBadEntries", StatusLevel.Error, passedOver);
                        Info.Status = TaskStatus.Failed;
                        Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.DIR_FAIL, SelectedFileTypes);
                        return;
                    }

                    // Reached after a good entry or a passed-over one; the next bad entry starts
                    // with a full set of repeats.
                    repeats = 0;
                    _request = DirectoryRequest.Next;
                }
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.OnEndOfDirectory -= HandleEnd;
                Listener.OnBadDirectoryEntry -= HandleBadEntry;
                Listener.OnDirectoryEntry -= HandleEntry;
            }

            // Raised only on a listing that reached its end, after the handlers are detached.
            if (passedOver > 0)
            {
                RaiseStatus("BadDirectoryEntries", StatusLevel.Warning, passedOver);
            }

            // Subscribers hear the end before the task's status turns Completed.
            OnEndOfDirectory?.Invoke(this, EventArgs.Empty);
            Info.Status = TaskStatus.Completed;
            // Entries of unselected types were still answers but are not counted here, so a
            // directory holding only such files reports "no files".
            Info.StatusText = _entries == 0 ? Resource.DIR_NO_FILES : string.Format(CultureInfo.CurrentCulture, Resource.DIR_SUCCESS, SelectedFileTypes);
            Info.ProgressPercent = 100;
            // Under a parent protocol task Done is left unset.
            if (ParentProtocolTask == null)
            {
                Info.Done = true;
            }
        }

        protected override void PerformSend()
        {
            // Any value other than New or Next, that is Repeat, asks for the same entry again.
            switch (_request)
            {
                case DirectoryRequest.New:
                    // The file-type selection is only sent with a new request; Next and Repeat
                    // carry no parameters.
                    var types = SelectedFileTypes == FileTypeFlag.None ? _defaultTypes : SelectedFileTypes;
                    AttributesToList(out var set, out var cleared);
                    Send.SendNewDirectoryRequest(types, set, cleared);
                    break;
                case DirectoryRequest.Next:
                    Send.SendNextDirectoryRequest();
                    break;
                default:
                    Send.SendRepeatDirectoryRequest();
                    break;
            }
        }

        /// <summary>
        /// The unit lists an entry with one of the attributes set, or without one of the
        /// attributes cleared: new files have New, old ones lack it, current ones are Tagged.
        /// </summary>
        private void AttributesToList(out FileAttribute set, out FileAttribute cleared)
        {
            // Masking drops any other bits. Example: only Old selected gives set = None and
            // cleared = New, so the unit lists the files without New; New and Current give set =
            // New | Tagged and nothing cleared.
            var selected = SelectedFileAttributes & AllAttributeSelections;
            if (selected == FileAttributeFlag.None || selected == AllAttributeSelections)
            {
                set = _attributesSet;
                cleared = _attributesCleared;
                return;
            }

            set = FileAttribute.None;
            cleared = FileAttribute.None;
            if ((selected & FileAttributeFlag.New) != 0)
            {
                set |= FileAttribute.New;
            }

            if ((selected & FileAttributeFlag.Current) != 0)
            {
                set |= FileAttribute.Tagged;
            }

            if ((selected & FileAttributeFlag.Old) != 0)
            {
                cleared |= FileAttribute.New;
            }
        }

        /// <summary>
        /// An entry of an unselected type is not reported, but it still counts as an answer, so the
        /// loop goes on with Next.
        /// </summary>
        private void HandleEntry(object sender, DirectoryEntryBaseEventArgs e)
        {
            var types = SelectedFileTypes == FileTypeFlag.None ? _defaultTypes : SelectedFileTypes;
            if ((e.FileType & types) != 0)
            {
                _entries++;
                _logger.DebugFormat("Directory entry {0} ({1}, {2} bytes).", e.FileName, e.FileType, e.FileSize);
                OnDirectoryEntry?.Invoke(this, e);
            }

            // Set after the subscribers have run, so the wait in SendMessageWithRetries ends only
            // once the entry is handed on.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        /// <summary>
        /// An unreadable entry is still an answer; only the flag tells the loop to repeat it or
        /// pass it over.
        /// </summary>
        private void HandleBadEntry(object sender, EventArgs e)
        {
            _badEntry = true;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        /// <summary>
        /// End of the listing; the loop breaks on this flag before it looks at _badEntry.
        /// </summary>
        private void HandleEnd(object sender, EventArgs e)
        {
            _endOfDirectory = true;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        /// <summary>
        /// The count travels as an invariant-culture string in Parameters, for the provider's
        /// message text to use.
        /// </summary>
        private void RaiseStatus(string messageId, StatusLevel level, int count)
        {
            OnStatusUpdate?.Invoke(this, new StatusEventArgs(MessageSource, messageId, level)
            {
                Parameters = count.ToString(CultureInfo.InvariantCulture)
            });
        }
    }
}
