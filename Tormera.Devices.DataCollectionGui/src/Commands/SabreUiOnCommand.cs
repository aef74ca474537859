/*
 * Powers a Sabre display on. It starts the view model's interface and then sends the parameter's
 * key with no modifiers.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class SabreUiOnCommand : WpfUiCommandBase<SabreSendKeyCommandParameters>
    {
        protected override void ExecuteInternal(SabreSendKeyCommandParameters parameter)
        {
            if (parameter?.ScreenAndKeyboardTask == null)
                return;

            // Turn the Sabre on BEFORE we send the Power On key.
            parameter.ViewModel.Ui.StartInterface();
            // Shift and function toggles are ignored here, unlike in the send-key command.
            parameter.ScreenAndKeyboardTask.SendKey(parameter.Character, ShiftState.None);
        }

        public override string Text => Resources.DeviceUiOnCommand_Text;

        public override string ToolTip => Resources.DeviceUiOnCommand_ToolTip;
    }
}
