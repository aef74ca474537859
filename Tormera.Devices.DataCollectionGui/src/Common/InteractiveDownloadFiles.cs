/*
 * Downloads a set of device files by handing Files, status info and the cancellation source to the
 * device's own multi-file download task and running it. The task's before-download, downloaded and
 * invalid-file events are forwarded with their original sender. Its progress feeds this task's
 * progress updates, and every handler is detached in a finally block. The device connection is
 * neither opened nor closed here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;
using log4net;

namespace Tormera.Devices.DataCollectionGui.Common
{
    class InteractiveDownloadFiles : InteractiveTaskBase, IMultipleFileDownloadTask
    {
        public event FileOperationEventHandler BeforeFileDownloaded;
        public event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;
        public event InvalidFileEventHandler OnFileInvalid;

        readonly IDevice _device;

        ILog _logger = LogManager.GetLogger(typeof(InteractiveDownloadFiles));

        public InteractiveDownloadFiles(IDevice device)
        {
            _device = device;
        }

        public override void Execute(object commandParameters)
        {
            UpdateStatus("Downloading");

            var downloadTask = _device.GetTask<IMultipleFileDownloadTask>();
            downloadTask.Info = Info;
            // Files must be set before Execute; it is handed to the device task as it stands.
            downloadTask.Files = Files;
            downloadTask.CancellationTokenSource = CancellationTokenSource;

            downloadTask.BeforeFileDownloaded += DownloadTaskBeforeFileDownloaded;
            downloadTask.OnFileDownloaded += downloadTask_OnFileDownloaded;
            downloadTask.OnFileInvalid += downloadTask_OnFileInvalid;
            downloadTask.OnProgressUpdate += UpdateProgress;

            try
            {
                downloadTask.Execute(this);
            }
            finally
            {
                downloadTask.OnProgressUpdate -= UpdateProgress;
                downloadTask.BeforeFileDownloaded -= DownloadTaskBeforeFileDownloaded;
                downloadTask.OnFileDownloaded -= downloadTask_OnFileDownloaded;
                downloadTask.OnFileInvalid -= downloadTask_OnFileInvalid;
            }

            // Completion is raised only if the download task returned without throwing.
            RaiseComplete();
        }

        void downloadTask_OnFileInvalid(object sender, InvalidFileReason reason, IDirectoryEntryEventArgs e)
        {
            // Keeps the device task as sender rather than substituting this object.
            OnFileInvalid?.Invoke(sender, reason, e);
        }

        private void DownloadTaskBeforeFileDownloaded(object sender, IDirectoryEntryEventArgs e)
        {
            BeforeFileDownloaded?.Invoke(sender, e);
        }

        void downloadTask_OnFileDownloaded(object sender, IFileDownloadEventArgs e)
        {
            OnFileDownloaded?.Invoke(sender, e);
        }

        public List<IDirectoryEntryEventArgs> Files { get; set; }
    }
}
