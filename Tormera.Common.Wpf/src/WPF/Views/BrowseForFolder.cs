/*
 * Runs the folder dialog for a BrowsableFolderViewModel. The view model supplies the dialog's
 * description, root folder, starting path and new-folder button, and on OK the chosen path is
 * written back to its FullPath.
 */
using System.Windows.Forms;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.WPF.Views
{
    /// <summary>Lets the user pick the folder of a BrowsableFolderViewModel in the folder dialog.</summary>
    public class BrowseForFolder : WpfUiCommandBase<BrowsableFolderViewModel>
    {
        public override string Text => "...";

        protected override bool CanExecuteInternal(BrowsableFolderViewModel parameter)
        {
            return parameter != null && parameter.AllowModification;
        }

        protected override void ExecuteInternal(BrowsableFolderViewModel parameter)
        {
            using (var dialog = new FolderBrowserDialog
            {
                Description = parameter.BrowseDescription ?? string.Empty,
                RootFolder = parameter.RootFolder,
                SelectedPath = parameter.FullPath,
                ShowNewFolderButton = parameter.ShowNewFolderButton,
            })
            {
                bool chosen = dialog.ShowDialog() == DialogResult.OK;
                if (chosen)
                {
                    parameter.FullPath = dialog.SelectedPath;
                }

                // This is set on cancel too, so the view model can tell whether the last browse
                // changed FullPath.
                parameter.LastBrowseSuccessful = chosen;
            }
        }
    }
}
