/*
 * Closes the remove-studies window once removal has finished, first raising
 * ValidationChangesApplied so listeners can react. The parameter is an object array holding the
 * process view model first and the window second.
 */
using System;
using System.Windows;
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class RefreshStudiesAfterRemovalCommand : WpfUiCommandBase<object>
    {
        public event EventHandler ValidationChangesApplied;

        public override string Text
        {
            get { return string.Empty; }
        }

        public override string ToolTip
        {
            get { return string.Empty; }
        }

        protected override bool CanExecuteInternal(object parameter)
        {
            // A null parameter keeps the command disabled; otherwise it is enabled only when the
            // process view model reports ProcessFinished.
            if (parameter == null) return false;
            var parameters = (object[])parameter;
            var removeStudiesProcessViewModel = (RemoveStudiesProcessViewModel)parameters[0];
            return removeStudiesProcessViewModel.ProcessFinished;
        }

        protected override void ExecuteInternal(object parameter)
        {
            // Raised before the window closes, so handlers run while it is still open.
            ValidationChangesApplied?.Invoke(this, EventArgs.Empty);
            var parameters = (object[])parameter;
            var removeStudiesProcessViewModel = (RemoveStudiesProcessViewModel)parameters[0];
            var removeStudiesWindow = (Window)parameters[1];
            removeStudiesWindow?.Close();
        }
    }
}
