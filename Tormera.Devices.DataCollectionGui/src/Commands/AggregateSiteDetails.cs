/*
 * Builds one summary from many imported studies. Each UpdateFrom call widens the
 * earliest-to-latest window, ORs in the study's heading and vehicle-detail flags, and adds one to
 * the counter for its validation state. It returns the same instance, so calls can be chained or
 * used as the step of a fold.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    internal class AggregateSiteDetails
    {
        public AggregateSiteDetails UpdateFrom( ImportedStudy study)
        {
            if ( study.DeviceLocalStart < EarliestImportedData )
            {
                EarliestImportedData = study.DeviceLocalStart;
            }
            if ( study.DeviceLocalFinish > MostRecentImportedData )
            {
                MostRecentImportedData = study.DeviceLocalFinish;
            }
            Bin |= study.Bin;
            Pvr |= study.Pvr;
            switch ( study.ValidationState )
            {
                case StudyValidationState.NotValidated:
                    ++NotValidated;
                    break;
                case StudyValidationState.ValidatedGood:
                    ++ValidatedGood;
                    break;
                case StudyValidationState.ValidatedBad:
                    ++ValidatedBad;
                    break;
                default:
                    // An unrecognised validation state throws here, but the time window and flags
                    // have already been updated for this study.
                    throw new ArgumentOutOfRangeException();
            }
            return this;
        }
        public int NotValidated { get; private set; } = 0;
        public int ValidatedGood { get; private set; } = 0;
        public int ValidatedBad { get; private set; } = 0;
        /// <summary>
        /// Seeded at the far end of the range so that an ordinary start date replaces it on the
        /// first update. With no studies it keeps this seed, and MostRecentImportedData keeps its
        /// own.
        /// </summary>
        public DateTime EarliestImportedData { get; private set; } = DateTime.MaxValue.ToLocalTime();
        public DateTime MostRecentImportedData { get; private set; } = DateTime.MinValue.ToLocalTime();
        public BinnedStudyHeadingFlags Bin { get; private set; } = BinnedStudyHeadingFlags.None;
        public PvrVehicleDetailFlags Pvr { get; private set; } = PvrVehicleDetailFlags.None;
    }
}
