using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Cursor on the LCD display
    /// </summary>
    [Flags]
    public enum LcdCursorType
    {
        /// <summary>
        /// Command to turn the Cursor off.
        /// </summary>
        None = 0,

        /// <summary>
        /// Used to determine if the cursor is on.
        /// </summary>
        Enabled = 0x01,

        /// <summary>
        /// Bold.
        /// </summary>
        Bold = 0x02,

        /// <summary>
        /// Underscore.
        /// </summary>
        Underscore = 0x04,

        /// <summary>
        /// Blinking.
        /// </summary>
        Blinking = 0x08,

        /// <summary>
        /// Inverse.
        /// </summary>
        Inverse = 0x10,
    }
}
