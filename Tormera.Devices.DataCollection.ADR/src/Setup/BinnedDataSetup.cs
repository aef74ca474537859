/*
 * Holds the binned data recording setup: whether to record, the start and end times, the main
 * interval and the table of studies, each stored as a block keyed by BinnedSetupDetail. Typed
 * properties read and write those blocks through the base collection's retrieve and set helpers,
 * and GetSetupObject supplies a blank block per identifier. PrepareWriteCollection copies the
 * study table's entry count into ActiveStudies so the stored count matches the table.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    [TypeConverter(typeof(GenericExpandableObjectConverter<BinnedDataSetup>))]
    public class BinnedDataSetup : SetupObjectCollection<BinnedSetupDetail>
    {
        #region Private Fields

        /// <summary>
        /// Reads and writes MainInterval as a long through a SetupObjectMainInterval block;
        /// Interval narrows it to int.
        /// </summary>
        private readonly SetupObjectValueReaderWriter<BinnedSetupDetail, long, SetupObjectMainInterval>
            _intervalReader = new SetupObjectValueReaderWriter<BinnedSetupDetail, long, SetupObjectMainInterval>();

        #endregion

        #region Public properties

        public bool? RecordBinnedData
        {
            get => RetrieveAsBool(BinnedSetupDetail.RecordBinnedData);
            set => SetFromBool(BinnedSetupDetail.RecordBinnedData, value);
        }

        public DateTime? RecordingStartTime
        {
            get => RetrieveAsDateTime(BinnedSetupDetail.RecordingStartTime);
            set => SetFromDateTime(BinnedSetupDetail.RecordingStartTime, value);
        }

        public DateTime? RecordingEndTime
        {
            get => RetrieveAsDateTime(BinnedSetupDetail.RecordingEndTime);
            set => SetFromDateTime(BinnedSetupDetail.RecordingEndTime, value);
        }

        public int? Interval
        {
            get
            {
                long? value = _intervalReader.GetValue(this, BinnedSetupDetail.MainInterval);
                // A missing value stays null rather than becoming zero; a present value is cast to
                // int.
                return value == null ? default(int?) : (int)value.GetValueOrDefault();
            }
            set => _intervalReader.SetValue(this, BinnedSetupDetail.MainInterval, value);
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// This and MaximumStudies are passed to the NumberOfPeakIntervals and ActiveStudies
        /// numeric blocks when GetSetupObject creates them.
        /// </summary>
        internal const int MaximumPeakIntervals = 4;

        internal const int MaximumStudies = 8;

        #endregion

        #region Private Properties

        /// <summary>
        /// Kept equal to StudyDetails.Count by PrepareWriteCollection.
        /// </summary>
        internal int? ActiveStudies
        {
            get => RetrieveAsInteger(BinnedSetupDetail.ActiveStudies);
            set => SetFromInteger(BinnedSetupDetail.ActiveStudies, value);
        }

        /// <summary>
        /// Setting this replaces the whole StudyDetails block in the collection; reading gives null
        /// if the stored block is not a StudyTable.
        /// </summary>
        [TypeConverter(typeof(GenericExpandableObjectConverter<StudyTable>))]
        [Editor(typeof(NullableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public StudyTable StudyDetails
        {
            get => this[BinnedSetupDetail.StudyDetails] as StudyTable;
            set => this[BinnedSetupDetail.StudyDetails] = value;
        }
        #endregion

        #region Protected Methods

        protected internal override IAdrObjectBlock GetSetupObject(BinnedSetupDetail blockId)
        {
            // The record flag and times start as boolean and date-time blocks, MainInterval as its
            // own block type and StudyDetails as an empty StudyTable; unlisted identifiers go to
            // the base.
            return blockId switch
            {
                BinnedSetupDetail.RecordBinnedData => new SetupObjectBooleanValue(),
                BinnedSetupDetail.RecordingStartTime => new SetupObjectDateTimeValue(),
                BinnedSetupDetail.RecordingEndTime => new SetupObjectDateTimeValue(),
                BinnedSetupDetail.MainInterval => new SetupObjectMainInterval(),
                BinnedSetupDetail.NumberOfPeakIntervals => new SetupObjectNumericValue(MaximumPeakIntervals),
                BinnedSetupDetail.ActiveStudies => new SetupObjectNumericValue(MaximumStudies),
                BinnedSetupDetail.StudyDetails => new StudyTable(),
                _ => base.GetSetupObject(blockId)
            };
        }

        /// <summary>
        /// With three studies in the table, ActiveStudies becomes 3, so the stored count and the
        /// table length agree.
        /// </summary>
        protected override void PrepareWriteCollection()
            => ActiveStudies = StudyDetails.Count;

        #endregion

    }
}
