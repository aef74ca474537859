/*
 * Sends one key press to a Sabre device's screen-and-keyboard task. The command does nothing
 * without a parameter or task. The parameter holds the character, and its ShiftState is rebuilt
 * from the view model's current Function and Shift toggles each time it is read.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class SabreSendKeyCommand : WpfUiCommandBase<SabreSendKeyCommandParameters>
    {
        protected override void ExecuteInternal(SabreSendKeyCommandParameters parameter)
        {
            if (parameter?.ScreenAndKeyboardTask == null)
                return;
            // ShiftState is evaluated here, so toggles pressed after the parameter was built still
            // apply.
            parameter.ScreenAndKeyboardTask.SendKey(parameter.Character, parameter.ShiftState);
        }

        public override string Text => "Send Key";

        public override string ToolTip => null;
    }

    public class SabreSendKeyCommandParameters : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The VirtualKey value is cast straight to a char and stored as the character.
        /// </summary>
        internal SabreSendKeyCommandParameters(SabreUiViewModel uiViewModel, VirtualKey vk)
            : this(uiViewModel, (char)vk)
        {
        }

        public SabreSendKeyCommandParameters(SabreUiViewModel uiViewModel, char c)
        {
            _sabreUiViewModel = uiViewModel;
            Character = c;
        }

        private readonly SabreUiViewModel _sabreUiViewModel;

        /// <summary>
        /// Null when there is no view model, which makes the send commands do nothing.
        /// </summary>
        public ISabreScreenAndKeyboardTask ScreenAndKeyboardTask => _sabreUiViewModel?.Ui;

        public char Character { get; }

        public SabreUiViewModel ViewModel => _sabreUiViewModel;

        public ShiftState ShiftState
        {
            get
            {
                // The two toggles are ORed together; for example, both pressed gives Function |
                // Shift, and neither pressed gives None.
                ShiftState retval =
                    (_sabreUiViewModel.FunctionPressed ? ShiftState.Function : ShiftState.None) |
                    (_sabreUiViewModel.ShiftPressed ? ShiftState.Shift : ShiftState.None);
                return retval;
            }
        }
    }
}
