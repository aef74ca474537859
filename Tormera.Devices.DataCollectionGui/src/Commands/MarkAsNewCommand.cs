/*
 * Marks the files chosen on the device's files tab as new, so that the next download of new files
 * takes them again: the device sets their "new" attribute (through ChangeFileAttributesCommand),
 * with the connection opened for the work and closed after it.
 */
using System.Linq;
using System.Threading.Tasks;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Runs the attribute change on a worker thread under its own connection; MarkAsNotNewCommand
    /// reuses all of this by overriding MarkNew.
    /// </summary>
    public class MarkAsNewCommand : WpfUiAsyncCommandBase<RetrieveFilesCommandParameters>
    {
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        private readonly ChangeFileAttributesCommand _changeFileAttributes;

        public MarkAsNewCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication, ChangeFileAttributesCommand changeFileAttributes)
        {
            _exclusiveCommunication = exclusiveCommunication;
            _changeFileAttributes = changeFileAttributes;
        }

        /// <summary>
        /// The target state; files already in it are skipped both when deciding whether the command
        /// is enabled and when it runs.
        /// </summary>
        protected virtual bool MarkNew => true;

        public override string Text => Resources.MarkAsNewCommand_Text;

        public override string ToolTip => Resources.MarkAsNewCommand_ToolTip;

        protected override bool CanExecuteInternal(RetrieveFilesCommandParameters parameter)
        {
            // Enabled only while no exclusive communication is running, when there is a device,
            // and when at least one file is not yet in the target state.
            return !_exclusiveCommunication.Value && parameter?.Device != null && parameter.Files.Any(f => f.IsNew != MarkNew);
        }

        protected override async Task InternalExecuteAsync(RetrieveFilesCommandParameters parameter)
        {
            await Task.Run(() =>
            {
                // The using declaration disposes the connection when the lambda ends, which closes
                // it after the change; progress of the connection goes to the secondary progress.
                using var connection = new ActiveDeviceConnection(parameter.Device, parameter.Progress.Secondary);
                if (!connection.IsConnected)
                {
                    // If no connection is made, nothing is changed and no error is raised here.
                    return;
                }

                // Marking new sets New and clears nothing; marking not new sets nothing and clears
                // New.
                var set = MarkNew ? FileAttribute.New : FileAttribute.None;
                var cleared = MarkNew ? FileAttribute.None : FileAttribute.New;
                // Only files whose IsNew differs from the target are sent, each as a
                // FileAttributeEntry built inside the task.
                _changeFileAttributes.Execute(new ChangeFileAttributeCommandParameters
                {
                    Device = parameter.Device,
                    Files = parameter.Files.Where(f => f.IsNew != MarkNew).Select(f => new FileAttributeEntry(f, set, cleared)).ToList(),
                    Progress = parameter.Progress,
                });
            });
        }
    }
}
