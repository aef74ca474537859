/*
 * Confirms the custom data validation dialog. It is available only when the base check passes and
 * the view model reports apply as enabled, and it marks the changes to be applied before closing.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class RequestCustomValidationConfirmationCommand : WpfUiCommandBase<CustomDataValidationViewModel>
    {
        protected override bool CanExecuteInternal(CustomDataValidationViewModel? parameter)
        {
            return base.CanExecuteInternal(parameter) && parameter.IsApplyEnabled;
        }

        protected override void ExecuteInternal(CustomDataValidationViewModel parameter)
        {
            // Set before closing so that code running on close sees the apply decision.
            parameter.ApplyChanges = true;
            parameter.CloseAction?.Invoke();
        }

        public override string Text { get => Resources.Apply; }

        public override string ToolTip { get => Resources.ApplyToolTip; }
    }
}
