/*
 * Confirm command for the bulk-update dialog: it marks the changes as accepted and closes the
 * dialog through the view model's close callback.
 */
using System.Windows;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ApplyBulkUpdateCommand : WpfUiCommandBase<BulkUpdateStringFieldsViewModel>
    {
        public ApplyBulkUpdateCommand()
        {
        }

        protected override bool CanExecuteInternal(BulkUpdateStringFieldsViewModel parameter)
        {
            return base.CanExecuteInternal(parameter);
        }

        protected override void ExecuteInternal(BulkUpdateStringFieldsViewModel parameter)
        {
            // Set before closing, so the code that opened the dialog sees the accepted state.
            parameter.ApplyChanges = true;
            // Null-conditional, so with no close callback the command only sets the flag.
            parameter.CloseAction?.Invoke();
        }

        public override string Text { get => ""; }
        public override string ToolTip { get => ""; }
    }
}
