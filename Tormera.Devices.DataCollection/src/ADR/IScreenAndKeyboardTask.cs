using System;

using Tormera.Devices.DataCollection.Common;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
	/// Encapsulates the details of working with the screen and keyboard features offered by the 350 and 3500, except
	/// for the Sabre 351.
	/// </summary>
	public interface IScreenAndKeyboardTask : ITormeraCommand
	{
        event EventHandler<AdrUILineEventArgs> LineUpdated;
        event EventHandler<CommunicationEventArgs> OnUiOff;

        /// <summary>
		/// Send a key sequence to the target and receive the response. This method follows the expected key press with a hyphen, the only change the target is allowed to
		/// have in its state, or the %KeyBuffer file being truncated to 0 if the expected or hyphen characters haven't been received.
		/// <i>Note: this method is temporary, and will likely be removed when we have a scripting method that replaces it.</i>
		/// </summary>
		/// <param name="expectedCharacter"></param>
		void SendKey(char expectedCharacter);

		event EventHandler<CursorPositionEventArgs> CursorPositionChanged;
		event EventHandler<CursorTypeEventArgs> CursorTypeChanged;

		/// <summary>
		/// Begins processing gui messages from the device.
		/// </summary>
		void StartMonitoring();

		/// <summary>
		/// Turns off processing gui messages from the device.
		/// </summary>
		void StopMonitoring();
	}
}
