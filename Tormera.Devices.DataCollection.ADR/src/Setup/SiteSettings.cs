/*
 * Exposes a site's identity and vehicle length limits as typed properties over a keyed collection
 * of setup records, using the base's RetrieveAs and SetFrom helpers for each key. GetSetupObject
 * chooses the record class for each key: a string record of twelve characters for each identity
 * and a numeric record for each limit, with keys it does not name left to the base.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.ComponentModel;

    /// <summary>Where and by what a setup records: the site and station identities and the vehicle length limits.</summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<SiteSettings>))]
    public class SiteSettings : SetupObjectCollection<SiteSetting>, ISiteSettings
    {
        /// <summary>
        /// Site ID and station number are cut to this many characters by their
        /// SetupObjectStringValue records.
        /// </summary>
        public const int IdentityLength = 12;

        public string SiteId
        {
            get => RetrieveAsString(SiteSetting.SiteId);
            set => SetFromString(SiteSetting.SiteId, value);
        }

        public string StationNumber
        {
            get => RetrieveAsString(SiteSetting.StationNumber);
            set => SetFromString(SiteSetting.StationNumber, value);
        }

        public int? MaximumVehicleLength
        {
            get => RetrieveAsInteger(SiteSetting.MaximumVehicleLength);
            set => SetFromInteger(SiteSetting.MaximumVehicleLength, value);
        }

        public int? MaximumInterAxleDistance
        {
            get => RetrieveAsInteger(SiteSetting.MaximumInterAxleDistance);
            set => SetFromInteger(SiteSetting.MaximumInterAxleDistance, value);
        }

        /// <summary>
        /// Held in a numeric record whose maximum is 15.
        /// </summary>
        public byte? DataFileHeaderLevel
        {
            get => RetrieveAsByte(SiteSetting.DataFileHeaderLevel);
            set => SetFromByte(SiteSetting.DataFileHeaderLevel, value);
        }

        /// <summary>
        /// TandemLength, TripleLength and CommId get records here but no property in this class;
        /// the maxima passed are held by the records, which do not check values against them.
        /// </summary>
        protected internal override IAdrObjectBlock GetSetupObject(SiteSetting blockId)
        {
            return blockId switch
            {
                SiteSetting.SiteId => new SetupObjectStringValue(IdentityLength),
                SiteSetting.StationNumber => new SetupObjectStringValue(IdentityLength),
                SiteSetting.MaximumVehicleLength => new SetupObjectNumericValue(ushort.MaxValue),
                SiteSetting.MaximumInterAxleDistance => new SetupObjectNumericValue(ushort.MaxValue),
                SiteSetting.TandemLength => new SetupObjectNumericValue(ushort.MaxValue),
                SiteSetting.TripleLength => new SetupObjectNumericValue(ushort.MaxValue),
                SiteSetting.DataFileHeaderLevel => new SetupObjectNumericValue(15),
                SiteSetting.CommId => new SetupObjectNumericValue(ushort.MaxValue),
                _ => base.GetSetupObject(blockId)
            };
        }
    }
}
