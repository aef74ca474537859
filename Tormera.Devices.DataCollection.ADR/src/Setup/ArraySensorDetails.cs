/*
 * Exposes an opaque byte block as a sequence of per-sensor integer values, one for each stored
 * byte.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries

    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    /// <summary>
    /// Holds the details for all the array sensors, because the collection is held as an array of byte wide data, 
    /// a simple blob read is all that is needed.
    /// </summary>
    public class ArraySensorDetails : AdrObjectBlock, IEnumerable<int>
    {
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate through the collection.
        /// </returns>
        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            // Each byte is widened to an int in the range 0 to 255, in stored order.
            return Data.Select(v => (int)v).GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator" /> object that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            // The non-generic enumerator delegates to the generic one, so both yield the same
            // values.
            return ((IEnumerable<int>)this).GetEnumerator();
        }
    }
}
