using System;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// UI Cursor Type
    /// </summary>
    public enum UICursorType
    {
        /// <summary>
        /// Cursor None
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Cursor Block
        /// </summary>
        Block = 0x01,

        /// <summary>
        /// Cursor Underscore
        /// </summary>
        Underscore = 0x02
    }
}
