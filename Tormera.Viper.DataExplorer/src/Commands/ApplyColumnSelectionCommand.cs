/*
 * Confirms a column selection by marking the selector view model's changes as accepted and then
 * running its close callback.
 */
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ApplyColumnSelectionCommand : WpfUiCommandBase<ColumnsSelectorViewModel>
    {
        public ApplyColumnSelectionCommand()
        {

        }

        protected override void ExecuteInternal(ColumnsSelectorViewModel parameter)
        {
            // ApplyChanges is set first so it already reads true when CloseAction runs; with no
            // callback set, nothing closes.
            parameter.ApplyChanges = true;
            parameter.CloseAction?.Invoke();
        }

        public override string Text => Properties.Resources.ApplyColumnSelectionCommand_Text;

        public override string ToolTip => Properties.Resources.ApplyColumnSelectionCommand_ToolTip;
    }
}
