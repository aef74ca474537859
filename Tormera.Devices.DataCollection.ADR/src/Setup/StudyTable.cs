/*
 * Starts with no studies and names each entry "Study n" in its collection; the simultaneous-study
 * limit is read from BinnedDataSetup, and Add does not check against it.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.ComponentModel;

    /// <summary>The binned studies of a setup, numbered from 1.</summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<StudyTable>))]
    public class StudyTable : SetupObjectTable<StudySettings>
    {
        public StudyTable()
            : base(Array.Empty<StudySettings>())
        {
        }

        public int MaximumSimultaneousStudies => BinnedDataSetup.MaximumStudies;

        protected internal override string TableEntryName => "Study";
    }
}
