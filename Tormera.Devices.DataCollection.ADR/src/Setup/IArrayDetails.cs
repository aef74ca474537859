/*
 * Holds an array's type and primary direction as nullable values, so either can be left without a
 * value.
 */
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface IArrayDetails
    {
        /// <summary>
        /// The array type.
        /// </summary>
        ADRSensorArrayType? ArrayType { get; set; }

        /// <summary>
        /// The primary direction.
        /// </summary>
        int? PrimaryDirection { get; set; }
    }
}
