/*
 * Lets the user pick files and passes them, with the front end's progress, to the shared
 * ImportFilesCommand. Cancelling the dialog instead writes a cancel note to the secondary progress
 * and resets it.
 */
using System.Collections.ObjectModel;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ImportSelectedFilesCommand : WpfUiCommandBase<FrontEndViewModel>
    {
        private readonly IDeviceImportDialog _importDialog;

        public ImportSelectedFilesCommand(IDeviceImportDialog importDialog)
        {
            _importDialog = importDialog;
        }

        protected override void ExecuteInternal(FrontEndViewModel parameter)
        {
            // The dialog is shown synchronously on the calling thread, and the import is started
            // with Execute rather than awaited.
            if (System.Windows.Forms.DialogResult.OK == _importDialog.ShowFileDialog())
            {
                // The selected names are copied into a new collection, so later changes to the
                // dialog's list don't affect the import.
                var processingParameter = new ImportFilesCommandParameters
                {
                    Files = new ObservableCollection<string>(_importDialog.Files),
                    Progress = parameter.ProgressAndStatus
                };
                DataCollectionCommands.ImportFilesCommand.Execute(processingParameter);
            }
            else
            {
                parameter.ProgressAndStatus.Secondary.Description = @"Import cancelled";
                parameter.ProgressAndStatus.Secondary.Reset();
            }
        }

        public override string Text => Resources.MenuItem_Selected_Files;

        public override string ToolTip => Resources.Choosemorefiled;
    }
}
