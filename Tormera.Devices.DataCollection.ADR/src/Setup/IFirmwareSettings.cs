/*
 * Gives read-only access to firmware details: the version as a 16-bit number, the serial number as
 * raw bytes, and the unit type as a UnitTypeDetails value.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface IFirmwareSettings
    {
        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        ushort FirmwareVersion { get; }

        /// <summary>
        /// Gets the unit serial number.
        /// </summary>
        byte[] UnitSerialNumber { get; }

        /// <summary>
        /// Gets the unit type.
        /// </summary>
        UnitTypeDetails UnitType { get; }
    }
}
