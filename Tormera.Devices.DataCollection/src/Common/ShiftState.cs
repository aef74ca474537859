using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Holds the values for the shift state on any given key being acknowledged.
    /// </summary>
    [Flags]
    public enum ShiftState
    {
        /// <summary>
        /// No buttons with Shift states
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Shift Button
        /// </summary>
        Shift = 0x01,

        /// <summary>
        /// Function Button
        /// </summary>
        Function = 0x02,

        /// <summary>
        /// Up Arrow Button
        /// </summary>
        UpArrow = 0x04,

        /// <summary>
        /// Down Arrow Button
        /// </summary>
        DownArrow = 0x08
    }
}
