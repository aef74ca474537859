using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera implemented interface to get the time of an ADR device that is specified at startup
    /// </summary>
    public interface IGetTimeTask : ITormeraCommand
    {
        /// <summary>
        /// Gets the time that was requested.
        /// </summary>
        DateTime Time { get; }
    }
}
