/*
 * Keeps the array setup values, keyed by ArraySettingsIdentifier, and stops the two per-array
 * tables from outgrowing the active array count. The constructor hooks the collection's Changed
 * event. Each change to ActiveArrayCount then trims ArrayDetails and ArraySensorMappingTable down
 * to that count, while changes to other settings are only logged. GetSetupObject supplies the
 * blank block for each identifier.
 */
using System;
using log4net;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ArraySettings : SetupObjectCollection<ArraySettingsIdentifier>, IArraySettings
    {
        #region Private Fields

        private readonly ILog _logger = LogManager.GetLogger(typeof(ArraySettings));

        #endregion

        #region Construction

        /// <summary>
        /// The handler stays attached for the object's whole life, so every later change passes
        /// through AdjustArrayDetailsIfNecessary.
        /// </summary>
        public ArraySettings() => Changed += AdjustArrayDetailsIfNecessary;

        #endregion

        #region Private Methods

        private void AdjustArrayDetailsIfNecessary(object sender, SettingChangeEventArgs e)
        {
            _logger.DebugFormat("Setting changed: {0}", e.Name);

            // Compares ordinally with the enum member's name; a change to any other setting stops
            // here.
            if (!e.Name.Equals(Enum.GetName(ArraySettingsIdentifier.ActiveArrayCount), StringComparison.Ordinal))
            {
                return;
            }

            // A table not present in the collection is left alone. If ActiveArrayCount is null,
            // the comparisons below are false and nothing is trimmed.
            if (ContainsKey(ArraySettingsIdentifier.ArrayDetails))
            {
                // Passes the current Count to Remove on each pass until the table is no larger
                // than the active count; with 4 entries and 2 active it calls Remove(4) then
                // Remove(3), provided each call drops one entry.
                while (ActiveArrayCount < ArrayDetails.Count)
                {
                    ArrayDetails.Remove(ArrayDetails.Count);
                }
            }

            // Same trim for the sensor mapping table, which is stored under the
            // ArraySensorIdMapping identifier.
            if (ContainsKey(ArraySettingsIdentifier.ArraySensorIdMapping))
            {
                while (ActiveArrayCount < ArraySensorMappingTable.Count)
                {
                    ArraySensorMappingTable.Remove(ArraySensorMappingTable.Count);
                }
            }
        }

        #endregion

        #region IArraySettings implementation

        public byte? ActiveArrayCount
        {
            get => RetrieveAsByte(ArraySettingsIdentifier.ActiveArrayCount);
            set => SetFromByte(ArraySettingsIdentifier.ActiveArrayCount, value);
        }

        /// <summary>
        /// The as casts here and below yield null when the stored block is of another type.
        /// </summary>
        public ArrayTable ArrayDetails => this[ArraySettingsIdentifier.ArrayDetails] as ArrayTable;

        public ArraySensorMappingTable ArraySensorMappingTable => this[ArraySettingsIdentifier.ArraySensorIdMapping] as ArraySensorMappingTable;

        #endregion

        #region Protected Methods

        protected internal override IAdrObjectBlock GetSetupObject(ArraySettingsIdentifier blockId)
        {
            // ActiveArrayCount and AutocalibrationType get numeric blocks built with 64 and 3;
            // identifiers not listed fall back to the base collection.
            return blockId switch
            {
                ArraySettingsIdentifier.ActiveArrayCount => new SetupObjectNumericValue(64),
                ArraySettingsIdentifier.ArrayDetails => new ArrayTable(),
                ArraySettingsIdentifier.AutocalibrationType => new SetupObjectNumericValue(3),
                ArraySettingsIdentifier.ArraySensorIdMapping => new ArraySensorMappingTable(),
                _ => base.GetSetupObject(blockId)
            };
        }

        #endregion
    }
}
