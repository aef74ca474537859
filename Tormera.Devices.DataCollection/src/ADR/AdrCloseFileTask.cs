/*
 * Closes the unit's current files (the ones it is still recording into), so that they can be
 * collected whole: for each file, the trigger setup object that closes the current file of its
 * type. The unit then no longer holds the file as current (IsCurrent is cleared).
 */
using System;
using System.Collections.Generic;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrCloseFileTask : AdrTaskBase, ICloseFileTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrCloseFileTask));

        public AdrCloseFileTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            FilesToClose = new List<IDirectoryEntryEventArgs>();
            Info.Name = Resource.CLOSE_FILE_NAME;
            Info.Description = Resource.CLOSE_FILE_DESCRIPTION;
        }

        /// <summary>
        /// The list starts empty; with no files the task completes and raises only
        /// OnFileCloseComplete.
        /// </summary>
        public IList<IDirectoryEntryEventArgs> FilesToClose { get; set; }

        public event EventHandler<IDirectoryEntryEventArgs> OnFileClosed;

        public event EventHandler OnFileCloseComplete;

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Status = TaskStatus.Active;
            var failed = false;
            foreach (var file in FilesToClose)
            {
                // Abort is checked before each file; returning here skips OnFileCloseComplete, and
                // files closed earlier in the loop stay closed.
                if (AbortRequested)
                {
                    Info.Status = TaskStatus.Cancelled;
                    Info.StatusText = Resource.TASK_ABORTED;
                    return;
                }

                // The file's type is wrapped in the ids of the close-file trigger and set on the
                // unit by a set-object step.
                var fileType = new AdrEnumeratedValue<FileTypeFlag> { EnumeratedValue = file.FileType };
                var close = AsStep(new AdrSetObjectTask(Listener, Send, CurrentConnectionContext)
                {
                    Setting = fileType.WithIdentifier(SetupFileBaseIdentifier.TriggerOperations, TriggerIdentifier.CloseFile),
                });
                close.Execute(commandParameters);
                // The step's own outcome is Success, not the Completed this task reports.
                if (close.Info.Status == TaskStatus.Success)
                {
                    file.IsCurrent = false;
                    OnFileClosed?.Invoke(this, file);
                }
                else
                {
                    _logger.DebugFormat("The unit did not close {0}: {1}.", file.FileName, close.Result);
                    // A failure does not stop the loop; the remaining files are still tried.
                    failed = true;
                }
            }

            // One failed file makes the whole task Failed, even if the others closed.
            Info.Status = failed ? TaskStatus.Failed : TaskStatus.Completed;
            OnFileCloseComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
