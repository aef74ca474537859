/*
 * Property page contract for editing TMG station settings, covering most but not all of the
 * station details fields.
 */
using Tormera.Common;

namespace Tmg
{
    public interface ITmgStationView : IPropertyPage
    {
        string DataRetrieval { get; set; }
        string FunctionalClassificationCode { get; set; }
        bool UsedForTmas { get; set; }
        string HpmsIdentification { get; set; }
        char HpmsSampleType { get; set; }
        string LrsIdentification { get; set; }
        string LrsLocationPoint { get; set; }
        bool PartOfNationalHighwaySystem { get; set; }
        string PreviousTmgStationId { get; set; }
        char PrimaryPurpose { get; set; }
        /// <summary>
        /// Purpose and sensor types are single characters, as in the station details.
        /// </summary>
        char PrimarySensorType { get; set; }
        char SecondarySensorType { get; set; }
        string ShrpSiteIdentification { get; set; }
        string TmgLocationDescription { get; set; }
        string TmgStationIdentification { get; set; }
        string VehicleClassificationAlgorithm { get; set; }
        string VehicleClassificationScheme { get; set; }
        string WeightCalibration { get; set; }
        string WeightMethod { get; set; }
        int YearDiscontinued { get; set; }
        int YearEstablished { get; set; }
        RouteSigningType PostedRouteType { get; set; }
        /// <summary>
        /// Only the posted route is here; concurrent route, combine-by-direction, weight sample
        /// type and legacy fields are not part of this view.
        /// </summary>
        string PostedRouteNumber { get; set; }
    }
}
