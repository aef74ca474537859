/*
 * Confirms the general validation dialog. The parameter is a two-item object array holding the
 * ConfirmationViewModel and the chosen option.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ApplyDataValidation : WpfUiCommandBase<object>
    {
        protected override void ExecuteInternal(object parameter)
        {
            var parameterArray = (object[])parameter;

            var confirmationViewModel = (ConfirmationViewModel)parameterArray[0];

            // Both values are set before CloseAction runs, so they are in place when the dialog
            // closes. If CloseAction is null, the dialog stays open.
            confirmationViewModel.ApplyChanges = true;
            confirmationViewModel.SelectedApplyOption = parameterArray[1].ToString();
            confirmationViewModel.CloseAction?.Invoke();
        }

        public override string Text => "";

        public override string ToolTip => "";
    }
}
