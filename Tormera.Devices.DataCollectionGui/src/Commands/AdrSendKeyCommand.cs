using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Command for sending keypad entries to device.
    /// </summary>
    public class AdrSendKeyCommand : WpfUiCommandBase<AdrSendKeyCommandParameters>
    {
        /// <summary>
        /// Executes method for sending keypad entries to device.
        /// </summary>
        /// <param name="parameter">Command parameters.</param>
        protected override void ExecuteInternal(AdrSendKeyCommandParameters parameter)
        {
            if (parameter.ScreenAndKeyboardTask is null) return;
            parameter.ScreenAndKeyboardTask.SendKey(parameter.Character);
        }

        /// <summary>
        /// Gets the command text.
        /// </summary>
        public override string Text => "Send Key";

        /// <summary>
        /// Gets the tooltip text.
        /// </summary>
        public override string ToolTip => null;
    }
}
