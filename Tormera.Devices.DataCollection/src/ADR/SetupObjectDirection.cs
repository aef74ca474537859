using System;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Setup Object direction
    /// </summary>
    public enum SetupObjectDirection
    {
        /// <summary>
        /// direction - set
        /// </summary>
        Set = 0x00,

        /// <summary>
        /// direction - get
        /// </summary>
        Get = 0x01
    }
}
