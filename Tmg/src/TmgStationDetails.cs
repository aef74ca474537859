/*
 * Stores the per-device station record of legacy fields used when writing export files. The
 * constructor fills many text fields with fixed-width blanks so that missing data still keeps the
 * record's column widths. The sensor setters reject characters outside an allowed set, and the
 * legacy station ID is trimmed and left-padded to six characters. Functional classification codes
 * are translated to two-digit legacy codes through a static map.
 */
using System.Collections.Generic;
using Tormera.Core;

namespace Tmg
{
    /// <summary>
    /// The deprecated, but still needed to export data in legacy formats, Station ID parts for our TMG representation.
    /// </summary>
    public class TmgStationDetails : ITmgStationDetails, IDeviceLinkedItem
    {
        /// <summary>
        /// The support sensor type characters for the primary and secondary sensors.
        /// </summary>
        /// <remarks>
        /// Not really K as in from the digit 2 to 9, N/A as in only applicable for secondary sensor.
        /// D is for definitely only for primary sensor.
        /// W and X are for Microwave sensors only
        /// V#, Z#, and L are reserved for future use.
        /// </remarks>
        private const string ValidSensorTypeCharacters = "ABCDEFGHIKLMPQRSTUVWXZ";

        /// <summary>
        /// The Station Identification value as defined by the legacy system.
        /// </summary>
        private string _stationId = new string(' ', 6);
        /// <summary>
        /// The secondary default 'N' is accepted only by the secondary setter and is not in the
        /// allowed character set.
        /// </summary>
        private char _primarySensorType = 'P';
        private char _secondarySensorType = 'N';

        /// <summary>
        /// Initializes a new instance of the <see cref="TmgStationDetails"/>, defaulting many values
        /// to spaces or ' ' versus to null.  This is primarily to align the data writing such that
        /// if the data is not provided, it's generally as expected.
        /// </summary>
        public TmgStationDetails()
        {
            // The weight and classification fields default to empty, while the ID and location
            // fields get fixed widths of spaces: 50 for the location description, 60 for the LRS
            // ID, 12 for the HPMS ID and 6 for the previous station ID.
            WeightSampleType = string.Empty;
            WeightMethod = string.Empty;
            WeightCalibration = string.Empty;
            VehicleClassificationScheme = string.Empty;
            VehicleClassificationAlgorithm = string.Empty;
            TmgLocationDescription = new string(' ', 50);
            ShrpSiteIdentification = new string(' ', 4);
            PrimaryPurpose = ' ';
            PreviousTmgStationId = new string(' ', 6);
            LrsLocationPoint = "      ";
            LrsIdentification = new string(' ', 60);
            HpmsIdentification = new string(' ', 12);
            FunctionalClassificationCode = "  ";
            DataRetrieval = " ";
            HpmsSampleType = ' ';
            // Both route types start as NotSigned with empty route numbers.
            PostedRouteType = RouteSigningType.NotSigned;
            PostedRouteNumber = string.Empty;
            ConcurrentRouteType = RouteSigningType.NotSigned;
            ConcurrentRouteNumber = string.Empty;

        }

        public string ConcurrentRouteNumber { get;  set; }

        /// <summary>
        /// The primary sensor type.
        /// </summary>
        public char PrimarySensorType
        {
            get
            {
                return _primarySensorType;
            }
            set
            {
                // Membership is tested with IndexOf on the allowed string, which compares
                // characters by ordinal value. For example, 'J', 'N' and lowercase 'p' all throw
                // and leave the stored value unchanged.
                if (ValidSensorTypeCharacters.IndexOf(value) < 0)
                {
                    throw new System.ArgumentException(TmgStationDetailText.ValueNotSupportedForSensorType);
                }
                _primarySensorType = value;
            }
        }

        /// <summary>
        /// The secondary sensor type.
        /// </summary>
        public char SecondarySensorType
        {
            get
            {
                return _secondarySensorType;
            }
            set
            {
                // This uses the same set as the primary sensor, with 'N' also allowed.
                if (ValidSensorTypeCharacters.IndexOf(value) < 0 && value != 'N')
                {
                    throw new System.ArgumentException(TmgStationDetailText.ValueNotSupportedForSensorType);                    
                }
                _secondarySensorType = value;
            }
        }

        /// <summary>
        /// Returns a flag determining whether we have the bare minimum to export.
        /// That is, a valid station ID, and a valid functional classification.
        /// </summary>
        /// <returns>True if minimum requirements are present.</returns>
        /// <remarks>Clients of this object should verify required fields are present
        /// before attempting to export.</remarks>
        public bool RequiredFieldsPresent
        {
            get
            {
                // A value that is empty or made entirely of spaces counts as missing for both
                // fields.
                var haveRequiredFields = !string.IsNullOrWhiteSpace(_stationId);
                if (string.IsNullOrWhiteSpace(FunctionalClassificationCode)) haveRequiredFields = false;
                return haveRequiredFields;
            }
        }

        /// <summary>
        /// Returns the value translated to the legacy system's FunctionalClassification codes
        /// based on the values found graphically at the following page:
        /// http://www.fhwa.dot.gov/policy/ohpi/hpms/hpmslinks/highway_system_codes.jpg
        /// or
        /// http://www.fhwa.dot.gov/policyinformation/hpms/documents/hpms_onebook.doc (page 323)
        /// </summary>
        public string LegacyFunctionalClassificationCode
        {
            // A code missing from the map gives "NA". For example, "4U" gives "16", "5U" and "6U"
            // both give "17", and "2R" gives "NA".
            get { return LegacyFunctionalClass.GetValueOrDefault(FunctionalClassificationCode, "NA", false); }
        }

        /// <summary>
        /// Mapping of functional classication (string codes) where the value is the
        /// expected character in the legacy format.
        /// </summary>
        private static readonly Dictionary<string, string> LegacyFunctionalClass = new Dictionary<string, string>
        {
                {"1R", "01"},
                {"3R", "02"},
                {"4R", "06"},
                {"5R", "07"},
                {"6R", "08"},
                {"7R", "09"},
                {"1U", "11"},
                {"2U", "12"},
                {"3U", "14"},
                {"4U", "16"},
                {"5U", "17"},
                {"6U", "17"},
                {"7U", "19"},
        };

        /// <summary>
        /// When true, two direction roads are reported as a single station / network; when false,
        /// each direction is treated independently as its own station / network.
        /// </summary>
        public bool CombineByDirection { get; set; }

        /// <summary>
        /// When true, treats the data collected as part of the TMAS program upon export.
        /// </summary>
        public bool UsedForTmas { get; set; }

             #region From SiteOptions database
        public string DataRetrieval { get; set; }
        /// <summary>
        /// TmgLookup finds the station record by this value and sets it to the site's Id when it
        /// creates a record.
        /// </summary>
        public int DeviceId { get; set; }
        public string FunctionalClassificationCode { get; set; }
        public string HpmsIdentification { get; set; }
        public char HpmsSampleType { get; set; }
        public int Id { get; set; }
        public string LrsIdentification { get; set; }
        public string LrsLocationPoint { get; set; }
        public bool PartOfNationalHighwaySystem { get; set; }
        public string PreviousTmgStationId { get; set; }
        public char PrimaryPurpose { get; set; }
        public string ShrpSiteIdentification { get; set; }
        public string TmgLocationDescription { get; set; }
        /// <summary>
        /// This identification is stored as given, with no padding. File names use the legacy
        /// identification below instead.
        /// </summary>
        public string TmgStationIdentification { get; set; }
        public string LegacyTmgStationIdentification
        {
            get
            {
                return _stationId;
            }
            set
            {
                // A null or blank value becomes six spaces, and shorter values are right-aligned.
                // For example, " 12 " becomes "    12". Values longer than six characters are kept
                // whole, not truncated.
                _stationId = (value?.Trim() ?? string.Empty).PadLeft(6, ' ');
            }
        }
        public string VehicleClassificationAlgorithm { get; set; }
        public string VehicleClassificationScheme { get; set; }
        public string WeightCalibration { get; set; }
        public string WeightMethod { get; set; }
        public string WeightSampleType { get; set; }
        public int YearDiscontinued { get; set; }
        public int YearEstablished { get; set; }
        public RouteSigningType PostedRouteType { get; set; }
        public string PostedRouteNumber { get; set; }
        public RouteSigningType ConcurrentRouteType { get; set; }
        #endregion
    }
}
