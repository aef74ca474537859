/*
 * Sets the contract every setup block follows: report its data length, read its bytes from the
 * input up to a maximum length, and write itself to a stream, where Write returns a success flag.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// This interface is for blocks making up the setup file.
    /// </summary>
    public interface IAdrObjectBlock
    {
        /// <summary>
        /// The length of the data.
        /// </summary>
        int DataLength { get; }

        /// <summary>
        /// Reads data from the setup file.
        /// </summary>
        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.")]
        long Read(Stream input, long maximumLength);

        /// <summary>
        /// This overload takes and returns byte sequences. Calling the Stream overload instead
        /// raises an obsolete warning at compile time.
        /// </summary>
        IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength);

        /// <summary>
        /// Writes data to the setup file.
        /// </summary>
        bool Write(Stream output);
    }
}
