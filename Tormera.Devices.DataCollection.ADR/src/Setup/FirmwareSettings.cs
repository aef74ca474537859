/*
 * Exposes firmware details as typed properties over a keyed collection of setup blocks, one block
 * per FirmwareSettingsIdentifier. GetSetupObject is the factory the base collection uses to build
 * the block for an identifier. Each property reads or writes through that block using the base
 * retrieve, set or indexer members.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Globalization;

    using Tormera.Common;
    using DorriVia.Binary;

    /// <summary>
    /// Holds specifics about the ADR firmware
    /// </summary>
    public class FirmwareSettings : SetupObjectCollection<FirmwareSettingsIdentifier>, IFirmwareSettings
    {
        /// <summary>
        /// Gets the setup object.
        /// </summary>
        /// <param name="blockId">The block id.</param>
        /// <returns>IAdrObjectBaseType.</returns>
        protected internal override IAdrObjectBlock GetSetupObject(FirmwareSettingsIdentifier blockId)
        {
            // Only the version and the unit type get dedicated block types here; the serial number
            // and any other identifier fall through to the base factory.
            switch (blockId)
            {
                case FirmwareSettingsIdentifier.FirmwareVersion: return new SetupObjectNumericValue(ushort.MaxValue);
                case FirmwareSettingsIdentifier.UnitType: return new SetupObjectEnumeratedValue<UnitTypeDetails>();
                default: return base.GetSetupObject(blockId);
            }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public ushort FirmwareVersion
        {
            // Convert.ToUInt16 throws OverflowException if the stored integer lies outside 0 to
            // 65535, so a block given a larger value elsewhere cannot be read through this
            // property.
            get => Convert.ToUInt16(RetrieveAsInteger(FirmwareSettingsIdentifier.FirmwareVersion), CultureInfo.InvariantCulture);
            set => SetFromInteger(FirmwareSettingsIdentifier.FirmwareVersion, value);
        }

        /// <summary>
        /// Gets or sets the unit serial number.
        /// </summary>
        /// <value>The unit serial number.</value>
        public byte[] UnitSerialNumber
        {
            get => RetrieveAsByteArray(FirmwareSettingsIdentifier.UnitSerialNumber);
            set => SetFromByteArray(FirmwareSettingsIdentifier.UnitSerialNumber, value);
        }

        /// <summary>
        /// Indicates the module type of unit
        /// </summary>
        /// <value>The type of the unit.</value>
        public UnitTypeDetails UnitType
        {
            // The direct cast throws InvalidCastException if the entry under UnitType has been
            // replaced by a block of another type.
            get => ((SetupObjectEnumeratedValue<UnitTypeDetails>)this[FirmwareSettingsIdentifier.UnitType]).Value;
            set => ((SetupObjectEnumeratedValue<UnitTypeDetails>)this[FirmwareSettingsIdentifier.UnitType]).Value = value;
        }
    }
}
