/*
 * Closes either the dialog fixed at construction or, when that is null, the IDialog passed as the
 * command parameter.
 */
using System;
using System.Windows.Input;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Commands
{
    /// <summary>Closes the given dialog (or the dialog passed as parameter).</summary>
    public class CloseDialogCommand : ICommand
    {
        private readonly IDialog _dialog;

        public CloseDialogCommand(IDialog dialog)
        {
            _dialog = dialog;
        }

        /// <summary>
        /// Handlers are dropped, so the command never signals a change in CanExecute itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            // The fixed dialog wins over the parameter; a parameter that is not an IDialog gives
            // false.
            return (_dialog ?? parameter as IDialog) != null;
        }

        public void Execute(object parameter)
        {
            (_dialog ?? parameter as IDialog)?.Close();
        }
    }
}
