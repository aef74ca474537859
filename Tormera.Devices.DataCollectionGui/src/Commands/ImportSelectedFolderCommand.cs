/*
 * Lets the user pick a folder and imports every file directly inside it, awaiting the shared
 * ImportFilesCommand with the front end's progress; cancelling the dialog does nothing.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ImportSelectedFolderCommand : WpfUiAsyncCommandBase<FrontEndViewModel>
    {
        private readonly IDeviceImportDialog _importDialog;

        public ImportSelectedFolderCommand(IDeviceImportDialog importDialog)
        {
            _importDialog = importDialog;
        }
        
        protected override async Task InternalExecuteAsync(FrontEndViewModel parameter)
        {
            // The folder dialog is marshalled to the UI thread, so it works whichever thread this
            // async method resumes on.
            var dialogResult = await WpfHelper.TriggerOnUiThreadAsync(_importDialog.ShowFolderDialog);
            if (System.Windows.Forms.DialogResult.OK == dialogResult)
            {
                // Only top-level files are taken, by full path, so subfolders are ignored and an
                // empty folder yields an empty list. A folder that no longer exists makes the
                // enumeration throw.
                var files = new DirectoryInfo(_importDialog.Directory).EnumerateFiles("*", SearchOption.TopDirectoryOnly).Select(s => s.FullName);

                var processingParameter = new ImportFilesCommandParameters
                {
                    Files = new System.Collections.ObjectModel.ObservableCollection<string>(files),
                    Progress = parameter.ProgressAndStatus
                };
                await DataCollectionCommands.ImportFilesCommand.ExecuteAsync(processingParameter);
            }
        }

        public override string Text => Resources.MenuItem_Folder;

        public override string ToolTip => Resources.ChooseFolder;
    }
}
