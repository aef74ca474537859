using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;

namespace Tormera.Devices.DataCollection.Sabre
{
    /// <summary>
    /// Tormera Command implemented task for Sabre UI
    /// </summary>
    public interface ISabreScreenAndKeyboardTask : ITormeraCommand
    {
        /// <summary>
        /// Updates a display line, called when the LCD display changes
        /// </summary>
        event EventHandler<SabreUiEventArgs> SabreUiLineUpdate;

        /// <summary>
        /// Tells what cursor type to use on the LCD display.
        /// </summary>
        event EventHandler<SabreCursorEventArgs> SabreUiCursorUpdate;

        /// <summary>
        /// Raised when the LCD interface is turned off.
        /// </summary>
        event EventHandler<CommunicationEventArgs> OnUiOff;

        /// <summary>
        /// Send keyboard characters to the ADR device
        /// </summary>
        /// <param name="expectedCharacter">Character to send</param>
        /// <param name="shift">Shift key state</param>
        void SendKey(char expectedCharacter, ShiftState shift = ShiftState.None);

        /// <summary>
        /// Start LCD Interface
        /// </summary>
        void StartInterface();

        /// <summary>
        /// Stop LCD Interface
        /// </summary>
        void StopInterface();
    }
}
