using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Represents command's parameters
    /// </summary>
    public class AdrSendKeyCommandParameters : NotifyPropertyChangedBase
    {
        private readonly AdrUiViewModel _adrUiViewModel;

        internal AdrSendKeyCommandParameters(AdrUiViewModel uiViewModel, VirtualKey vk) : this(uiViewModel, (char)vk)
        {
            
        }

        /// <summary>
        /// Initializes new instance of the <see cref="AdrSendKeyCommandParameters"/> class.
        /// </summary>
        /// <param name="uiViewModel">View Model.</param>
        /// <param name="c">Keypad entry character.</param>
        public AdrSendKeyCommandParameters(AdrUiViewModel uiViewModel, char c)
        {
            _adrUiViewModel = uiViewModel;
            this.Character = c;
        }

        public IScreenAndKeyboardTask ScreenAndKeyboardTask => _adrUiViewModel?.Ui;

        /// <summary>
        /// Gets the keypad entry character.
        /// </summary>
        public char Character { get; }
    }
}
