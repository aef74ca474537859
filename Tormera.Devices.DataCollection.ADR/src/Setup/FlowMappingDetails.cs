/*
 * Holds a flow mapping as one byte per entry in the block's Data and exposes it as a sequence of
 * ints, narrowing values on the way in and widening them on the way out.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The flow mapping setting
    /// </summary>
    public class FlowMappingDetails : AdrObjectBlock, IEnumerable<int>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlowMappingDetails"/> class.
        /// </summary>
        public FlowMappingDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlowMappingDetails"/> class.
        /// </summary>
        /// <param name="flowMapping">The flow mappings.</param>
        /// <exception cref="ArgumentNullException">flowMapping</exception>
        public FlowMappingDetails(IEnumerable<int> flowMapping)
        {
            // Each value is cast to byte, so in the default unchecked context 300 is stored as 44;
            // a null sequence makes Select throw ArgumentNullException.
            Data = flowMapping.Select(s => (byte)s).ToArray();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return Data.Select(v => (int)v).GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="IEnumerator" /> object that can be used to iterate through the collection.</returns>
        public IEnumerator GetEnumerator()
        {
            // The non-generic enumerator delegates to the explicit generic one, so both yield the
            // stored bytes as ints from 0 to 255.
            return ((IEnumerable<int>)this).GetEnumerator();
        }
    }
}
