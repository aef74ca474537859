/*
 * Station-level TMG settings tied to a device: identification, location, route signing,
 * classification, weight and sensor fields, and flags for combining by direction and TMAS use.
 */
namespace Tmg
{
    public interface ITmgStationDetails : IDeviceLinkedItem
    {
        int Id { get; set; }
        bool CombineByDirection { get; set; }
        bool UsedForTmas { get; set; }
        string DataRetrieval { get; set; }
        string FunctionalClassificationCode { get; set; }
        string HpmsIdentification { get; set; }
        /// <summary>
        /// Single character, like PrimaryPurpose and both sensor types.
        /// </summary>
        char HpmsSampleType { get; set; }
        string LrsIdentification { get; set; }
        string LrsLocationPoint { get; set; }
        bool PartOfNationalHighwaySystem { get; set; }
        string PreviousTmgStationId { get; set; }
        char PrimaryPurpose { get; set; }
		string ShrpSiteIdentification { get; set; }
        string TmgLocationDescription { get; set; }
        string TmgStationIdentification { get; set; }
        string LegacyTmgStationIdentification { get; set; }
        string VehicleClassificationAlgorithm { get; set; }
        string VehicleClassificationScheme { get; set; }
        string WeightCalibration { get; set; }
        string WeightMethod { get; set; }
        string WeightSampleType { get; set; }
        int YearDiscontinued { get; set; }
        int YearEstablished { get; set; }
        /// <summary>
        /// Posted and concurrent routes each pair a signing type with a route number held as text.
        /// </summary>
        RouteSigningType PostedRouteType { get; set; }
        string PostedRouteNumber { get; set; }
        RouteSigningType ConcurrentRouteType { get; set; }
        string ConcurrentRouteNumber { get; set; }
        char PrimarySensorType { get; set; }
        char SecondarySensorType { get; set; }

        /// <summary>
        /// Exposed without a setter, unlike the settings above.
        /// </summary>
        bool RequiredFieldsPresent { get; }

        /// <summary>
        /// Also get-only, next to the settable FunctionalClassificationCode.
        /// </summary>
        string LegacyFunctionalClassificationCode { get; }
	}
}
