/*
 * Deletes chosen files from a connected device on a background task after asking the user to
 * confirm how many. CanExecuteInternal requires four things: the exclusive communication runner's
 * Value is false, the file list is non-empty, an ADR6000 has supported firmware, and the site's
 * connection has no channel error code. InternalExecuteAsync then opens a connection, asks for
 * confirmation and runs the device's delete task, passing each deletion on to the caller's
 * OnDeleteAction.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class DeleteFilesCommand : WpfUiAsyncCommandBase<DeleteFilesCommandParameters>
    {
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        private readonly IShowCustomQueryCommand _showQuery;

        public DeleteFilesCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication, IShowCustomQueryCommand showQuery)
        {
            _exclusiveCommunication = exclusiveCommunication;
            _showQuery = showQuery;
        }
        protected override bool CanExecuteInternal(DeleteFilesCommandParameters parameter)
        {
            // A null site, device or connection context anywhere in this chain counts as having no
            // error code.
            return !_exclusiveCommunication.Value &&
                   parameter != null && parameter.FilesToDelete.Any() && IfAdr6000DeleteIsSupported(parameter.Device) &&
                   string.IsNullOrEmpty(parameter.Site?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode);
        }

        /// <summary>
        /// Devices that aren't ADR6000 always pass. An ADR6000 needs a parsable firmware version of
        /// at least 6.6.37, so 6.6.36 and 6.6 fail, 6.7 passes, and unparsable text fails.
        /// </summary>
        private bool IfAdr6000DeleteIsSupported(IDevice device)
        {
            if (!(device is Adr6000Device adrDevice))
                return true;
            if (Version.TryParse(adrDevice.FirmwareVersionString, out var firmwareVersion))
            {
                if (firmwareVersion >= new Version(6, 6, 37))
                    return true;
            }

            return false;
        }

        protected override async Task InternalExecuteAsync(DeleteFilesCommandParameters parameter)
        {
            await Task.Run(() =>
            {
                var device = parameter.Device;
                using (var devConnection = new ActiveDeviceConnection(device, parameter.Progress.Secondary))
                {   
                    // Without a connection the command ends silently, before the user is asked
                    // anything.
                    if (!devConnection.IsConnected)
                        return;

                    var message = IShowCustomQueryCommandExtensions.ShowMessageBox(_showQuery,
                        string.Format(CultureInfo.CurrentCulture, Resources.ConfirmDeleteRemoteFilesFormat, parameter.FilesToDelete.Count),
                        Resources.ConfirmDeleteRemoteFilesTitle,
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Question);
                    if (message != MessageBoxResult.Yes)
                        return;

                    var deleteTask = device.GetTask<IDeleteFileTask>();
                    // Each file that the task reports as deleted is passed to OnDeleteAction, if
                    // one is set.
                    FileDeletedEventHandler subscription = (s, e) =>
                    {
                        parameter.OnDeleteAction?.Invoke(e);
                    };

                    try
                    {
                        deleteTask.OnFileDeleted += subscription;

                        // ToList copies the observable collection, so changes made to it during
                        // the run don't reach the task.
                        deleteTask.FilesToDelete = parameter.FilesToDelete.ToList();
                        deleteTask.Execute(parameter.Progress);
                    }
                    finally
                    {
                        // Unsubscribing in finally detaches the handler even when Execute throws.
                        deleteTask.OnFileDeleted -= subscription;
                    }
                }
            });
        }
        
        public override string Text => Resources.DeleteFilesCommand_Text;

        public override string ToolTip => Resources.DeleteFilesCommand_ToolTip;
    }
}
