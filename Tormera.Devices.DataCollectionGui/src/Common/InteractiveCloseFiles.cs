/*
 * Closes a given list of files on a device. It opens the connection when it is not open already,
 * runs the device's own close-file task on the list, and re-raises that task's per-file and
 * completion events with this object as sender. A connection it opened is closed in every case (one
 * already open, as during a download, stays open), and the handlers are detached even if the task
 * throws.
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
    class InteractiveCloseFiles : InteractiveTaskBase
    {
        readonly IDevice _device;
        readonly IList<IDirectoryEntryEventArgs> _filesToClose;

        public event FileClosedEventHandler OnFileClosed;
        public event EventHandler OnFileCloseComplete;

        ILog _logger = LogManager.GetLogger(typeof(InteractiveCloseFiles));

        public InteractiveCloseFiles(IDevice device, IList<IDirectoryEntryEventArgs> filesToClose)
        {
            _device = device;
            _filesToClose = filesToClose;
        }

        public override void Execute(object commandParameters)
        {
            var openedHere = _device.ConnectionState != ChannelState.Open;
            try
            {
                // On a failed connection the user is warned and completion is still raised, so
                // callers are not left waiting; the outer finally closes the device on this path
                // too.
                if (openedHere && !_device.Open(new CommunicationsConnectionContext()))
                {
                    RequestResponse(MessageText.CannotConnectDetails, MessageText.CannotConnect, MessageBoxButtons.OK, DialogResult.OK, MessageBoxIcon.Warning);
                    RaiseComplete();
                    return;
                }

                UpdateStatus("Closing file");
                var closeFile = _device.GetTask<ICloseFileTask>();
                closeFile.Info = Info;
                closeFile.FilesToClose = _filesToClose;

                closeFile.OnFileClosed += OnTaskFileClosed;
                closeFile.OnFileCloseComplete += OnTaskFileCloseComplete;

                try
                {
                    closeFile.Execute(this);
                }
                finally
                {
                    closeFile.OnFileClosed -= OnTaskFileClosed;
                    closeFile.OnFileCloseComplete -= OnTaskFileCloseComplete;
                }
            }
            finally
            {
                if (openedHere)
                {
                    _device.Close();
                }
            }

            // Reached only when no exception escaped; an exception propagates after the device is
            // closed, without raising completion.
            RaiseComplete();
        }

        void OnTaskFileClosed(object sender, IDirectoryEntryEventArgs e)
        {
            var handler = OnFileClosed;
            handler?.Invoke(this, e);
        }

        void OnTaskFileCloseComplete(object sender, EventArgs e)
        {
            var handler = OnFileCloseComplete;
            handler?.Invoke(this, e);
        }
    }
}
