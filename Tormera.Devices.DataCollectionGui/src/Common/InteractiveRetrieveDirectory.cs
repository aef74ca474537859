/*
 * Lists a site's device directory through the device's own list task, filtered by file types and
 * attributes, and forwards each entry and the end-of-listing event to this object's subscribers.
 * Warning and error statuses from the task are written to the system log, tagged with the site's
 * device details. The filters are copied back after the run, so any change the task made to them
 * is visible to the caller.
 */
using System;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;
using SystemLog = Tormera.Common.SystemLog;

namespace Tormera.Devices.DataCollectionGui.Common
{
    class InteractiveRetrieveDirectory : InteractiveTaskBase, IDirectoryListTask
    {
        private readonly IDevice _device;
        private readonly ISite _site;

        public event EventHandler OnEndOfDirectory;

        public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        /// <summary>
        /// By default every file type is listed, but only entries with the ValidFile attribute.
        /// </summary>
        public InteractiveRetrieveDirectory(ISite site, FileTypeFlag fileTypes = FileTypeFlag.AllFiles, FileAttributeFlag attributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current)
        {
            _site = site;
            _device = site.Device;
            SelectedFileTypes = fileTypes;
            SelectedFileAttributes = attributes;
        }

        public FileTypeFlag SelectedFileTypes { get; set; }
        public FileAttributeFlag SelectedFileAttributes { get; set; }
        public override void Execute(object commandParameters)
        {
            UpdateStatus(Resources.RequestingDirectoryListing);

            var listTask = _device.GetTask<IDirectoryListTask>();
            listTask.Info = Info;
            listTask.SelectedFileTypes = SelectedFileTypes;
            listTask.SelectedFileAttributes = SelectedFileAttributes;
            listTask.CancellationTokenSource = CancellationTokenSource;
            listTask.OnDirectoryEntry += listTask_OnDirectoryEntry;
            listTask.OnEndOfDirectory += listTask_OnEndOfDirectory;
            // Status logging is attached only when the task also implements IStatusProvider; other
            // tasks run without it.
            var progress = listTask as IStatusProvider;
            if (progress != null) progress.OnStatusUpdate += LogWarningAndErrorMessages;

            try
            {
                // When no parameter is given, the cancellation source is passed in its place.
                RunTaskPropagatingStatusAndProgress(listTask, commandParameters ?? CancellationTokenSource);

            }
            finally
            {
                if (progress != null) progress.OnStatusUpdate -= LogWarningAndErrorMessages;
                listTask.OnEndOfDirectory -= listTask_OnEndOfDirectory;
                listTask.OnDirectoryEntry -= listTask_OnDirectoryEntry;
                // Copying back in the finally keeps the task's filter values even if the listing
                // throws.
                SelectedFileTypes = listTask.SelectedFileTypes;
                SelectedFileAttributes = listTask.SelectedFileAttributes;
            }
            RaiseComplete();
        }

        private void LogWarningAndErrorMessages(object sender, StatusEventArgs e)
        {
            // Statuses below Warning are dropped, so only warnings and more severe levels reach
            // the log.
            if (e.Level < StatusLevel.Warning) return;

            DeviceLogMessage messageToLog = new DeviceLogMessage
            {
                Level = e.Level,
                Source = "DeviceGui." + e.Source,
                MessageId = e.MessageId,
                Parameters = e.Parameters,
                Device = _site.DeviceDetail
            };
            SystemLog.Add(messageToLog);
        }

        void listTask_OnEndOfDirectory(object sender, EventArgs e)
        {
            var handler = OnEndOfDirectory;
            handler?.Invoke(sender, e);

            // The status is updated only after subscribers have handled the end-of-directory
            // event.
            UpdateStatus("Directory listing completed.");
        }

        void listTask_OnDirectoryEntry(object sender, DirectoryEntryBaseEventArgs e)
        {
            var handler = OnDirectoryEntry;
            handler?.Invoke(sender, e);
        }
    }
}
