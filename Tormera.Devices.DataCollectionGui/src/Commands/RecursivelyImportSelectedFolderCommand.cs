/*
 * Imports every file beneath a folder the user picks, including all nested subfolders. The folder
 * dialog runs on the UI thread, and its result is awaited. Any result other than OK ends the
 * command without importing. On OK, the full paths of all files under the chosen directory are
 * gathered. They are passed, together with the front-end view model's progress reporter, to the
 * shared ImportFilesCommand, whose completion is awaited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class RecursivelyImportSelectedFolderCommand : WpfUiAsyncCommandBase<FrontEndViewModel>
    {
        private readonly IDeviceImportDialog _importDialog;

        public RecursivelyImportSelectedFolderCommand(IDeviceImportDialog importDialog)
        {
            _importDialog = importDialog;
        }

        protected override async Task InternalExecuteAsync(FrontEndViewModel parameter)
        {
            DialogResult dialogResult = await WpfHelper
               .TriggerOnUiThreadAsync(_importDialog.ShowFolderDialog);

            if (dialogResult == DialogResult.OK)
            {
                // EnumerateFiles is lazy, so the directory walk actually happens when the
                // ObservableCollection below copies the sequence.
                IEnumerable<string> files = new DirectoryInfo(_importDialog.Directory).EnumerateFiles("*", SearchOption.AllDirectories)
                                                                                      .Select(s => s.FullName);

                ImportFilesCommandParameters processingParameter = new ImportFilesCommandParameters
                {
                    Files    = new ObservableCollection<string>(files),
                    Progress = parameter.ProgressAndStatus,
                };

                await DataCollectionCommands.ImportFilesCommand.ExecuteAsync(processingParameter);
            }
        }

        public override string Text { get => Resources.MenuItem_Folder_and_Subfolders; }

        public override string ToolTip { get => Resources.ChooseFolderChildFolders; }
    }
}
