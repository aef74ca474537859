/*
 * Holds the settings for one array as a keyed setup collection. The ClassesToRecord entry is built
 * as a PVRClassesToRecord, and every other detail falls back to the base factory.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Continues to implement the values used in the Array part of ADR20 PVR
    /// </summary>
    public class PVRArraySettings : SetupObjectCollection<PVRArraySettingDetail>
    {
        /// <summary>
        /// Gets the setup object.
        /// </summary>
        /// <param name="blockId">The block id.</param>
        /// <returns>IAdrObjectBaseType.</returns>
        protected internal override IAdrObjectBlock GetSetupObject(PVRArraySettingDetail blockId)
        {
            switch (blockId)
            {
                case PVRArraySettingDetail.ClassesToRecord: return new PVRClassesToRecord();
                default: return base.GetSetupObject(blockId);
            }
        }

        /// <summary>
        /// Gets or sets the classes to record.
        /// </summary>
        /// <value>The classes to record.</value>
        public PVRClassesToRecord ClassesToRecord
        {
            get
            {
                // The as cast yields null rather than throwing when the entry is not a
                // PVRClassesToRecord.
                return this[PVRArraySettingDetail.ClassesToRecord] as PVRClassesToRecord;
            }
            set
            {
                // The setter replaces the whole entry with the given object.
                this[PVRArraySettingDetail.ClassesToRecord] = value;
            }
        }
    }
}
