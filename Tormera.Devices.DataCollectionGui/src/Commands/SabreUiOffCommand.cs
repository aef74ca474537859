/*
 * Turns a Sabre display off. It sends the Off button's key with no modifiers, stops the interface,
 * and then resets the view model's display to its off state.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class SabreUiOffCommand : WpfUiCommandBase<SabreUiViewModel>
    {
        protected override bool CanExecuteInternal(SabreUiViewModel parameter)
        {
            // Beyond the base check, this is allowed only while the display is active.
            return base.CanExecuteInternal(parameter) && parameter.DisplayActive;
        }

        protected override void ExecuteInternal(SabreUiViewModel parameter)
        {
            // Without a Ui nothing runs, and the display is not reset either.
            if (parameter.Ui == null)
                return;
            // The Off key is sent while the interface is still running; StopInterface follows it.
            parameter.Ui.SendKey(parameter.ButtonParametersOff.Character, ShiftState.None);
            parameter.Ui.StopInterface();
            parameter.ResetDisplayToOff();
        }

        public override string Text => Resources.DeviceUiOffCommand_Text;

        public override string ToolTip => Resources.DeviceUiOffCommand_ToolTip;
    }
}
