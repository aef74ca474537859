/*
 * Groups one study's records by detail key, building a HeadingTable or a FlowMappingDetails for
 * those keys and leaving other keys to the base. Headings and FlowMapping read through the
 * collection indexer with as, so a record of another type gives null; only FlowMapping can be
 * replaced.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.ComponentModel;

    /// <summary>One binned study of a setup: its headings, its flow-to-channel mapping and its filters.</summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<StudySettings>))]
    public class StudySettings : SetupObjectCollection<StudySettingDetail>
    {
        public HeadingTable Headings => this[StudySettingDetail.Headings] as HeadingTable;

        public FlowMappingDetails FlowMapping
        {
            get => this[StudySettingDetail.FlowToChannelMapping] as FlowMappingDetails;
            set => this[StudySettingDetail.FlowToChannelMapping] = value;
        }

        protected internal override IAdrObjectBlock GetSetupObject(StudySettingDetail blockId)
        {
            return blockId switch
            {
                StudySettingDetail.Headings => new HeadingTable(),
                StudySettingDetail.FlowToChannelMapping => new FlowMappingDetails(),
                _ => base.GetSetupObject(blockId)
            };
        }
    }
}
