/*
 * Shows the file-save dialog for a SaveFileViewModel: the dialog starts at the model's file with
 * its filter, and the user's answer goes back into Result and, when a file was chosen, FullPath.
 * The dialog is the file-save dialog the container serves.
 */
using Tormera.Common.Commands;
using Tormera.Common.WPF.Interfaces;
using Tormera.Common.WPF.ViewModel;

namespace Tormera.Common.WPF.Commands
{
    public class ShowFileSaveDialog : WpfCommandBase<SaveFileViewModel>
    {
        private readonly ISaveFileDialogShim _dialog;

        public ShowFileSaveDialog()
            : this(ObjectFactory.GetInstance<ISaveFileDialogShim>())
        {
        }

        public ShowFileSaveDialog(ISaveFileDialogShim dialog)
        {
            _dialog = dialog;
        }

        protected override void ExecuteInternal(SaveFileViewModel parameter)
        {
            _dialog.Filter = parameter.Filter;
            _dialog.FilterIndex = parameter.FilterIndex;
            _dialog.FileName = parameter.FullPath;

            parameter.Result = _dialog.ShowDialog();
            if (parameter.Result.GetValueOrDefault())
            {
                parameter.FullPath = _dialog.FileName;
            }
        }
    }
}
