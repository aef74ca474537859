using System;
using System.Windows.Input;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Commands
{
    /// <summary>Closes the column-sort dialog with a true result, so that its new sort order is taken.</summary>
    public class CommitSortChangesCommand : ICommand
    {
        private readonly IDialog _dialog;

        public CommitSortChangesCommand(IDialog dialog)
        {
            _dialog = dialog;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _dialog.DialogResult = true;
        }
    }
}
