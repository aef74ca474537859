/*
 * Uploads a chosen firmware file to the device on a thread-pool task, then tells the device to
 * apply it. The upload task gets the file stream, the selected media and the firmware file type.
 * Only if the upload completes is a trigger object sent through the set-object task. For files
 * whose name contains ADR3500, a version read from the file is added to the trigger first.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;

using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// UI Command for submitting a firmware update.
    /// </summary>
    public class PerformFirmwareUpdateCommand : WpfUiAsyncCommandBase<FirmwareUpdateViewModel>
    {
        protected override async Task InternalExecuteAsync(FirmwareUpdateViewModel parameter)
        {
            await Task.Run(() =>
            {
                var dev = parameter.Device;
                var task = dev.GetTask<IUploadFileTask>();
                task.RemoteFileName = "0000000000000000000000" + "ADR3500_50";
                // The stream is opened here and disposed right after Execute returns.
                task.LocalFileStream = new FileStream(parameter.SelectedFile, FileMode.Open, FileAccess.Read);
                task.Media = (byte)parameter.DeviceMedia!.SelectedValue;
                task.FileType = Devices.DataCollection.Common.FileTypeFlag.Firmware;

                // Progress and cancellation of the upload are reported through the view model's
                // ProgressWithCancel.
                ProgressFormViewModel progressVm = new(parameter.ProgressWithCancel);
                task.Execute(progressVm);
                task.LocalFileStream.Dispose();

                // If the upload did not complete, no trigger is sent.
                if (task.Info.Status == Tormera.Common.TaskStatus.Completed)
                {
                    var trigger = dev.GetTask<Tormera.Devices.DataCollection.ADR.IAdrSetObjectTask>();
                    AdrX500FirmwareUpdateTriggerObject triggerObject = new();

                    // Case-insensitive name check; for other files the trigger object is sent with
                    // no firmware detail added.
                    if (Path.GetFileName(parameter.SelectedFile).Contains("ADR3500", StringComparison.OrdinalIgnoreCase))
                    {
                        using (FileStream firmwareFile = File.Open(parameter.SelectedFile, FileMode.Open, FileAccess.Read))
                        {
                            long versionOffset = 436;
                            // The file is reopened to read two bytes at a fixed offset;
                            // ReadExactly throws if fewer than two bytes remain.
                            if (firmwareFile.Seek(versionOffset, SeekOrigin.Begin) == versionOffset)
                            {
                                byte[] versionBytes = new byte[2];
                                firmwareFile.ReadExactly(versionBytes);
                                int firmwareVersion = versionBytes.ToUInt16(0, 2);
                                // The version is added as a CPU board entry for the same media
                                // used for the upload.
                                triggerObject.AddFirmwareDetail(0, UpdatableBoardType.CPU, (byte)parameter.DeviceMedia.SelectedValue, firmwareVersion, true);
                            }
                        }
                    }

                    trigger.Setting = triggerObject;
                    trigger.Execute(null);
                }
            });
        }

        public override string Text => Resources.PerformFirmwareUpdateCommand_Text;

        public override string ToolTip => Resources.PerformFirmwareUpdateCommand_ToolTip;
    }
}
