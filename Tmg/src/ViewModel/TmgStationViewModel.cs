/*
 * Holds an editable copy of a traffic monitoring station's details for a site tab and tracks
 * whether that copy differs from the stored record. Read copies every field from Details into the
 * properties, and Write copies them back; both end by recomputing HasChanges. Each property setter
 * that sees a real change also recomputes HasChanges by comparing every field with Details. Coded
 * fields come in pairs, a code property and a selected lookup item, whose setters keep each other
 * in step through the lookup tables built in the constructor. The location point has a stored
 * eight-digit form and a decimal display form, and each converts into the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using Tormera.Common;
using Tormera.Communications;

namespace Tmg.ViewModel
{
    /// <summary>
    /// A derived page can override Read and Write and report its own extra fields through
    /// OtherFieldsHaveChanges, so those fields also take part in HasChanges.
    /// </summary>
    public class TmgStationViewModel : NotifyPropertyChangedBase, ISiteTabViewModel
    {
        #region Initialization

        /// <summary>
        /// Builds one instance of each lookup table. The readonly fields back the Items properties
        /// and every code setter, so they must exist before Read or any setter runs.
        /// </summary>
        public TmgStationViewModel()
        {
            _functionalClassificationLookup = new TmgFunctionalClassificationLookup();
            _classificationAlgorithmsLookup = new TmgClassificationAlgorithmsLookup();
            _classificationSchemeLookup = new TmgClassificationSchemeLookup();
            _weightMethodLookup = new TmgWeightMethodLookup();
            _weightCalibrationMechanismLookup = new TmgWeightCalibrationMechanismLookup();
            _dataRetrievalLookup = new TmgDataRetrievalLookup();
            _sensorTypeLookup = new TmgSensorTypeLookup();
            _primaryPurposeLookup = new TmgPrimaryPurposeLookup();
            _hpmsSampleTypeLookup = new TmgHpmsSampleTypeLookup();
            _routeSigningTypeLookup = new TmgRouteSigningTypeLookup();
        }

        #endregion

        #region ISiteTabViewModel

        public ISite Site { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// The stored record being edited. While it is null, Read and Write do nothing and every
        /// field comparison returns false, so HasChanges stays false.
        /// </summary>
        public ITmgStationDetails Details { get; set; }

        /// <summary>
        /// Each assignment runs its property setter, which also moves the matching selected item or
        /// display text and recomputes HasChanges when the value changed. The final CheckForChanges
        /// covers the case where no assignment changed anything.
        /// </summary>
        public virtual void Read()
        {
            if (Details is null) return;

            WeightCalibration = Details.WeightCalibration;
            WeightMethod = Details.WeightMethod;
            VehicleClassificationScheme = Details.VehicleClassificationScheme;
            VehicleClassificationAlgorithm = Details.VehicleClassificationAlgorithm;
            // Trimmed to match TmgStationIdentificationHasChanges, which compares against the
            // trimmed stored value, so blanks around the stored identification are neither shown
            // nor counted as an edit.
            TmgStationIdentification = Details.LegacyTmgStationIdentification?.Trim();
            SecondarySensorType = Details.SecondarySensorType;
            PrimarySensorType = Details.PrimarySensorType;
            PrimaryPurpose = Details.PrimaryPurpose;
            PostedRouteType = Details.PostedRouteType;
            HpmsSampleType = Details.HpmsSampleType;
            FunctionalClassificationCode = Details.FunctionalClassificationCode;
            DataRetrieval = Details.DataRetrieval;
            YearEstablished = Details.YearEstablished;
            YearDiscontinued = Details.YearDiscontinued;
            UsedForTmas = Details.UsedForTmas;
            TmgLocationDescription = Details.TmgLocationDescription;
            ShrpSiteIdentification = Details.ShrpSiteIdentification;
            PreviousTmgStationId = Details.PreviousTmgStationId;
            PostedRouteNumber = Details.PostedRouteNumber;
            PartOfNationalHighwaySystem = Details.PartOfNationalHighwaySystem;
            LrsIdentification = Details.LrsIdentification;
            HpmsIdentification = Details.HpmsIdentification;
            // Assigned last. Its setter normalizes the value through the display text: a stored
            // "12345" becomes "00012345", which LrsLocationPointHasChanges still treats as
            // unchanged.
            LrsLocationPoint = Details.LrsLocationPoint;

            CheckForChanges();
        }

        /// <summary>
        /// Values go out exactly as the properties hold them, with no trimming; for the location
        /// point this is the padded eight-digit form. The closing CheckForChanges then compares
        /// against the values just stored.
        /// </summary>
        public virtual void Write()
        {
            if (Details is null) return;

            Details.WeightCalibration = WeightCalibration;
            Details.WeightMethod = WeightMethod;
            Details.VehicleClassificationScheme = VehicleClassificationScheme;
            Details.VehicleClassificationAlgorithm = VehicleClassificationAlgorithm;
            Details.LegacyTmgStationIdentification = TmgStationIdentification;
            Details.SecondarySensorType = SecondarySensorType;
            Details.PrimarySensorType = PrimarySensorType;
            Details.PrimaryPurpose = PrimaryPurpose;
            Details.PostedRouteType = PostedRouteType;
            Details.HpmsSampleType = HpmsSampleType;
            Details.FunctionalClassificationCode = FunctionalClassificationCode;
            Details.DataRetrieval = DataRetrieval;
            Details.YearEstablished = YearEstablished;
            Details.YearDiscontinued = YearDiscontinued;
            Details.UsedForTmas = UsedForTmas;
            Details.TmgLocationDescription = TmgLocationDescription;
            Details.ShrpSiteIdentification = ShrpSiteIdentification;
            Details.PreviousTmgStationId = PreviousTmgStationId;
            Details.PostedRouteNumber = PostedRouteNumber;
            Details.PartOfNationalHighwaySystem = PartOfNationalHighwaySystem;
            Details.LrsIdentification = LrsIdentification;
            Details.HpmsIdentification = HpmsIdentification;
            Details.LrsLocationPoint = LrsLocationPoint;

            CheckForChanges();
        }

        private bool _hasChanges;

        /// <summary>
        /// Only the private setter changes this, and only CheckForChanges calls it, so the flag is
        /// current after every effective property change and after each Read or Write.
        /// </summary>
        public bool HasChanges
        {
            get { return _hasChanges; }
            private set { SetField(ref _hasChanges, value); }
        }

        /// <summary>
        /// Ors together one comparison per field plus the derived-page hook. Because || stops at
        /// the first true result, the later comparisons are skipped once any field differs; the
        /// result is the same whatever the order.
        /// </summary>
        protected void CheckForChanges()
        {
            HasChanges =
                WeightMethodHasChanges() ||
                WeightCalibrationHasChanges() ||
                VehicleClassificationSchemeHasChanges() ||
                VehicleClassificationAlgorithmHasChanges() ||
                TmgStationIdentificationHasChanges() ||
                SecondarySensorTypeHasChanges() ||
                PrimarySensorTypeHasChanges() ||
                PrimaryPurposeHasChanges() ||
                PostedRouteTypeHasChanges() ||
                HpmsSampleTypeHasChanges() ||
                FunctionalClassificationCodeHasChanges() ||
                DataRetrievalHasChanges() ||
                YearEstablishedHasChanges() ||
                YearDiscontinuedHasChanges() ||
                UsedForTmasHasChanges() ||
                TmgLocationDescriptionHasChanges() ||
                ShrpSiteIdentificationHasChanges() ||
                PreviousTmgStationIdHasChanges() ||
                PostedRouteNumberHasChanges() ||
                PartOfNationalHighwaySystemHasChanges() ||
                LrsIdentificationHasChanges() ||
                HpmsIdentificationHasChanges() ||
                LrsLocationPointHasChanges() ||
                OtherFieldsHaveChanges();
        }

        /// <summary>
        /// Whether the fields a derived page adds differ from the stored details.
        /// </summary>
        protected virtual bool OtherFieldsHaveChanges() => false;

        /// <summary>
        /// Compares ordinally against the trimmed stored value, the same value Read loads, so an
        /// untouched field never reports a change.
        /// </summary>
        private bool TmgStationIdentificationHasChanges()
        {
            if (Details is null) return false;

            return !string.Equals(TmgStationIdentification, Details.LegacyTmgStationIdentification?.Trim(), StringComparison.Ordinal);
        }

        private string _tmgStationIdentification;

        /// <summary>
        /// The TMG Station Identification number
        /// </summary>
        public string TmgStationIdentification
        {
            get { return _tmgStationIdentification; }
            set 
            { 
                // When SetField reports no change, the comparison is not re-run.
                if (SetField(ref _tmgStationIdentification, value))
                    CheckForChanges();
            }
        }

        #region Functional Classification

        private readonly TmgFunctionalClassificationLookup _functionalClassificationLookup;
        public IEnumerable<ILookupItem<string>> FunctionalClassificationItems => _functionalClassificationLookup.Items;

        /// <summary>
        /// Code and selected item stay in step: setting the code looks up the matching item, and
        /// choosing an item writes its code back. The second pass finds the field already equal and
        /// stops, which ends the round trip.
        /// </summary>
        private ILookupItem<string> _functionalClassificationSelectedItem;

        public ILookupItem<string> FunctionalClassificationSelectedItem
        {
            get { return _functionalClassificationSelectedItem; }
            set
            {
                if (!SetField(ref _functionalClassificationSelectedItem, value))
                    return;

                // A null selection leaves the code as it is, so clearing the list does not clear
                // the stored code.
                if (value != null)
                    FunctionalClassificationCode = value.Code;
            }
        }

        private bool FunctionalClassificationCodeHasChanges()
        {
            if (Details is null) return false;
            return !string.Equals(FunctionalClassificationCode, Details.FunctionalClassificationCode, StringComparison.Ordinal);
        }

        private string _functionalClassificationCode;
        public string FunctionalClassificationCode
        {
            get { return _functionalClassificationCode; }
            set
            {
                if (!SetField(ref _functionalClassificationCode, value))
                    return;

                // Example: setting a code present in the table selects its item; that item's
                // setter then assigns the same code back here, SetField reports no change, and the
                // recursion ends before a second CheckForChanges.
                FunctionalClassificationSelectedItem = _functionalClassificationLookup.FindItemByCode(value);
                CheckForChanges();
            }
        }

        #endregion

        #region Classification Algorithm

        private readonly TmgClassificationAlgorithmsLookup _classificationAlgorithmsLookup;
        public IEnumerable<ILookupItem<string>> ClassificationAlgorithmItems => _classificationAlgorithmsLookup.Items;

        private ILookupItem<string> _classificationAlgorithmSelectedItem;

        public ILookupItem<string> ClassificationAlgorithmSelectedItem
        {
            get { return _classificationAlgorithmSelectedItem; }
            set
            {
                // Guards by reference before calling SetField and ignores its result, so the code
                // is copied only when a different item object is chosen.
                if (ReferenceEquals(_classificationAlgorithmSelectedItem, value)) return;

                SetField(ref _classificationAlgorithmSelectedItem, value);

                if (value != null)
                    VehicleClassificationAlgorithm = value.Code;
            }
        }

        private bool VehicleClassificationAlgorithmHasChanges()
        {
            if (Details is null) return false;
            return !string.Equals(Details.VehicleClassificationAlgorithm, VehicleClassificationAlgorithm, StringComparison.Ordinal);
        }

        private string _vehicleClassificationAlgorithm;
        public string VehicleClassificationAlgorithm
        {
            get
            {
                return _vehicleClassificationAlgorithm;
            }
            set
            {
                // The ordinal check comes first, so an equal code neither looks up the item nor
                // recomputes HasChanges; this is also what ends the round trip from the
                // selected-item setter.
                if (string.Equals(_vehicleClassificationAlgorithm, value, StringComparison.Ordinal))
                    return;

                SetField(ref _vehicleClassificationAlgorithm, value);

                ClassificationAlgorithmSelectedItem = _classificationAlgorithmsLookup.FindItemByCode(value);

                CheckForChanges();
            }
        }

        #endregion

        #region Classification Scheme

        private readonly TmgClassificationSchemeLookup _classificationSchemeLookup;
        public IEnumerable<ILookupItem<string>> ClassificationSchemeItems => _classificationSchemeLookup.Items;

        private ILookupItem<string> _classificationSchemeSelectedItem;

        public ILookupItem<string> ClassificationSchemeSelectedItem
        {
            get { return _classificationSchemeSelectedItem; }
            set
            {
                // Same reference guard as the algorithm item: only a different item object reaches
                // SetField and the code copy.
                if (ReferenceEquals(_classificationSchemeSelectedItem, value)) return;

                SetField(ref _classificationSchemeSelectedItem, value);

                if (value != null)
                    VehicleClassificationScheme = value.Code;
            }
        }

        private bool VehicleClassificationSchemeHasChanges()
        {
            if (Details is null) return false;
            return !string.Equals(VehicleClassificationScheme, Details.VehicleClassificationScheme, StringComparison.Ordinal);
        }

        private string _vehicleClassificationScheme;
        public string VehicleClassificationScheme
        {
            get { return _vehicleClassificationScheme; }
            set
            {
                // An equal code returns here, which also stops the echo from
                // ClassificationSchemeSelectedItem.
                if (string.Equals(_vehicleClassificationScheme, value, StringComparison.Ordinal))
                    return;

                SetField(ref _vehicleClassificationScheme, value);

                ClassificationSchemeSelectedItem = _classificationSchemeLookup.FindItemByCode(value);

                CheckForChanges();
            }
        }

        #endregion

        #region Weight Method

        private readonly TmgWeightMethodLookup _weightMethodLookup;
        public IEnumerable<ILookupItem<string>> WeightMethodItems => _weightMethodLookup.Items;

        private ILookupItem<string> _weightMethodSelectedItem;

        public ILookupItem<string> WeightMethodSelectedItem
        {
            get { return _weightMethodSelectedItem; }
            set
            {
                if (ReferenceEquals(_weightMethodSelectedItem, value)) return;

                SetField(ref _weightMethodSelectedItem, value);

                if (value != null)
                    WeightMethod = value.Code;
            }
        }

        /// <summary>
        /// Public, unlike most of the comparisons, but still returns false while Details is null.
        /// </summary>
        public bool WeightMethodHasChanges()
        {
            if (Details == null) return false;
            // Ordinal equality treats an empty code and a null code as different: choosing the
            // table entry with an empty code while the stored value is null counts as a change.
            return !string.Equals(WeightMethod, Details.WeightMethod, StringComparison.Ordinal);
        }

        private string _weightMethod;

        public string WeightMethod
        {
            get { return _weightMethod; }
            set
            {
                if (string.Equals(_weightMethod, value, StringComparison.Ordinal))
                    return;

                SetField(ref _weightMethod, value);

                // Looking up the item lets the list show the code; the item setter's write-back
                // finds the code equal and returns at once.
                WeightMethodSelectedItem = _weightMethodLookup.FindItemByCode(value);

                CheckForChanges();
            }
        }

        #endregion

        #region Weight Calibration Mechanism

        private readonly TmgWeightCalibrationMechanismLookup _weightCalibrationMechanismLookup;
        public IEnumerable<ILookupItem<string>> WeightCalibrationMechanismItems => _weightCalibrationMechanismLookup.Items;

        private ILookupItem<string> _weightCalibrationMechanismSelectedItem;

        public ILookupItem<string> WeightCalibrationMechanismSelectedItem
        {
            get { return _weightCalibrationMechanismSelectedItem; }
            set
            {
                if (ReferenceEquals(_weightCalibrationMechanismSelectedItem, value)) return;

                SetField(ref _weightCalibrationMechanismSelectedItem, value);

                if (value != null)
                    WeightCalibration = value.Code;
            }
        }

        /// <summary>
        /// Same rule as WeightMethodHasChanges: an empty code and a null stored value count as
        /// different.
        /// </summary>
        public bool WeightCalibrationHasChanges()
        {
            if (Details == null) return false;
            return !string.Equals(WeightCalibration, Details.WeightCalibration, StringComparison.Ordinal);
        }

        private string _weightCalibration;

        public string WeightCalibration
        {
            get { return _weightCalibration; }
            set
            {
                if (string.Equals(_weightCalibration, value, StringComparison.Ordinal))
                    return;

                SetField(ref _weightCalibration, value);

                // Keeps the calibration list selection on the entry whose code matches, and the
                // echo back into this property stops at the equality check above.
                WeightCalibrationMechanismSelectedItem = _weightCalibrationMechanismLookup.FindItemByCode(value);

                CheckForChanges();
            }
        }

        #endregion

        #region Data Retrieval

        private readonly TmgDataRetrievalLookup _dataRetrievalLookup;
        public IEnumerable<ILookupItem<string>> DataRetrievalItems => _dataRetrievalLookup.Items;

        private ILookupItem<string> _dataRetreivalSelectedItem;

        public ILookupItem<string> DataRetreivalSelectedItem
        {
            get { return _dataRetreivalSelectedItem; }
            set
            {
                // Uses SetField's result rather than a separate reference check; the effect
                // matches the other selected-item setters.
                if (!SetField(ref _dataRetreivalSelectedItem, value))
                    return;

                if (value != null)
                    DataRetrieval = value.Code;
            }
        }

        private bool DataRetrievalHasChanges()
        {
            if (Details is null) return false;
            return !string.Equals(DataRetrieval, Details.DataRetrieval, StringComparison.Ordinal);
        }

        private string _dataRetrieval;

        public string DataRetrieval
        {
            get { return _dataRetrieval; }
            set
            {
                if (!SetField(ref _dataRetrieval, value))
                    return;

                // The item setter writes the same code back, SetField then reports no change, and
                // the loop ends.
                DataRetreivalSelectedItem = _dataRetrievalLookup.FindItemByCode(value);

                CheckForChanges();
            }
        }

        #endregion

        #region Sensor Types

        /// <summary>
        /// One table feeds both the primary and the secondary sensor lists; each keeps its own
        /// selected item and its own char value.
        /// </summary>
        private readonly TmgSensorTypeLookup _sensorTypeLookup;
        public IEnumerable<ILookupItem<string>> SensorTypeItems => _sensorTypeLookup.Items;

        #region Primary

        private ILookupItem<string> _primarySensorTypeSelectedItem;

        public ILookupItem<string> PrimarySensorTypeSelectedItem
        {
            get { return _primarySensorTypeSelectedItem; }
            set
            {
                if (!SetField(ref _primarySensorTypeSelectedItem, value))
                    return;

                // char.Parse throws unless the code is exactly one character, so every item
                // offered here needs a one-character code for a selection to be applied.
                if (value != null)
                    PrimarySensorType = char.Parse(value.Code);
            }
        }

        private bool PrimarySensorTypeHasChanges()
        {
            if (Details is null) return false;
            // A plain char comparison; case and the default '\0' both count.
            return PrimarySensorType != Details.PrimarySensorType;
        }

        /// <summary>
        /// Holds '\0' until Read or a selection sets it.
        /// </summary>
        private char _primarySensorType;

        public char PrimarySensorType                   
        {
            get { return _primarySensorType; }
            set
            {
                if (!SetField(ref _primarySensorType, value))
                    return;

                // The char becomes a one-character string to search the string-keyed table; for
                // example 'A' looks up "A".
                PrimarySensorTypeSelectedItem = _sensorTypeLookup.FindItemByCode(value.ToString());

                CheckForChanges();
            }
        }

        #endregion

        #region Secondary

        private ILookupItem<string> _secondarySensorTypeSelectedItem;

        public ILookupItem<string> SecondarySensorTypeSelectedItem
        {
            get { return _secondarySensorTypeSelectedItem; }
            set
            {
                if (!SetField(ref _secondarySensorTypeSelectedItem, value))
                    return;

                // Same one-character rule as the primary sensor: a code of any other length makes
                // char.Parse throw.
                if (value != null)
                    SecondarySensorType = char.Parse(value.Code);
            }
        }

        /// <summary>
        /// Public, but like the others returns false while Details is null.
        /// </summary>
        public bool SecondarySensorTypeHasChanges()
        {
            if (Details is null) return false;
            return SecondarySensorType != Details.SecondarySensorType;
        }

        private char _secondarySensorType;

        public char SecondarySensorType
        {
            get { return _secondarySensorType; }
            set
            {
                if (!SetField(ref _secondarySensorType, value))
                    return;

                // Uses the shared sensor table, so primary and secondary offer the same codes.
                SecondarySensorTypeSelectedItem = _sensorTypeLookup.FindItemByCode(value.ToString());

                CheckForChanges();
            }
        }

        #endregion

        #endregion

        #region Primary Purpose

        private readonly TmgPrimaryPurposeLookup _primaryPurposeLookup;
        public IEnumerable<ILookupItem<string>> PrimaryPurposeItems => _primaryPurposeLookup.Items;

        private ILookupItem<string> _primaryPurposeSelectedItem;

        public ILookupItem<string> PrimaryPurposeSelectedItem
        {
            get { return _primaryPurposeSelectedItem; }
            set
            {
                if (!SetField(ref _primaryPurposeSelectedItem, value))
                    return;

                // char.Parse again requires a one-character code from the purpose table.
                if (value != null)
                    PrimaryPurpose = char.Parse(value.Code);
            }
        }

        private bool PrimaryPurposeHasChanges()
        {
            if (Details is null) return false;
            return PrimaryPurpose != Details.PrimaryPurpose;
        }

        private char _primaryPurpose;

        public char PrimaryPurpose
        {
            get { return _primaryPurpose; }
            set
            {
                if (!SetField(ref _primaryPurpose, value))
                    return;

                // The char is searched as a one-character string in the purpose table.
                PrimaryPurposeSelectedItem = _primaryPurposeLookup.FindItemByCode(value.ToString());

                CheckForChanges();
            }
        }

        #endregion

        #region HPMS Sample Type

        private readonly TmgHpmsSampleTypeLookup _hpmsSampleTypeLookup;
        public IEnumerable<ILookupItem<string>> HpmsSampleTypeItems => _hpmsSampleTypeLookup.Items;

        private ILookupItem<string> _hpmsSampleTypeSelectedItem;

        public ILookupItem<string> HpmsSampleTypeSelectedItem
        {
            get { return _hpmsSampleTypeSelectedItem; }
            set
            {
                if (!SetField(ref _hpmsSampleTypeSelectedItem, value))
                    return;

                // A code of any length other than one makes char.Parse throw here as well.
                if (value != null)
                    HpmsSampleType = char.Parse(value.Code);
            }
        }

        private bool HpmsSampleTypeHasChanges()
        {
            if (Details is null) return false;
            return HpmsSampleType != Details.HpmsSampleType;
        }

        private char _hpmsSampleType;

        public char HpmsSampleType
        {
            get { return _hpmsSampleType; }
            set
            {
                if (!SetField(ref _hpmsSampleType, value))
                    return;

                // Looks up the one-character string form of the stored char.
                HpmsSampleTypeSelectedItem = _hpmsSampleTypeLookup.FindItemByCode(value.ToString());

                CheckForChanges();
            }
        }

        #endregion

        #region Posted Route Signing

        private readonly TmgRouteSigningTypeLookup _routeSigningTypeLookup;
        public IEnumerable<ILookupItem<string>> PostedRouteSigningItems => _routeSigningTypeLookup.Items;

        private ILookupItem<string> _postedRouteSigningSelectedItem;

        public ILookupItem<string> PostedRouteSigningSelectedItem
        {
            get { return _postedRouteSigningSelectedItem; }
            set
            {
                if (!SetField(ref _postedRouteSigningSelectedItem, value))
                    return;

                if (value != null)
                {
                    // The initial value only satisfies the out parameter; TryParse overwrites it.
                    var signingType = RouteSigningType.NotSigned;

                    // Enum.TryParse accepts a member name or a number. IsDefined then drops
                    // numbers that parse but name no member, so a code such as "99" changes
                    // nothing unless 99 is a member value.
                    if (Enum.TryParse(value.Code, out signingType))
                    {
                        if (Enum.IsDefined(typeof(RouteSigningType), signingType))
                        {
                            PostedRouteType = signingType;
                        }
                    }
                }
            }
        }

        private bool PostedRouteTypeHasChanges()
        {
            if (Details is null) return false;
            // Enum Equals compares the underlying values, so any two equal members match.
            return !PostedRouteType.Equals(Details.PostedRouteType);
        }

        private RouteSigningType _postedRouteType;

        public RouteSigningType PostedRouteType
        {
            get { return _postedRouteType; }
            set
            {
                if (!SetField(ref _postedRouteType, value))
                    return;

                // The table is searched by the member's integer value as a decimal string; a
                // member with value 3 looks up "3", so the table codes must be these numbers for
                // the list to follow the property.
                PostedRouteSigningSelectedItem = _routeSigningTypeLookup.FindItemByCode(((int)value).ToString("D"));

                CheckForChanges();
            }
        }

        #endregion

        private bool UsedForTmasHasChanges()
        {
            if (Details is null) return false;
            return Details.UsedForTmas != UsedForTmas;
        }

        private bool _usedForTmas;

        /// <summary>
        /// The flags, years and free-text fields have no lookup; their setters only recompute
        /// HasChanges when SetField reports a change.
        /// </summary>
        public bool UsedForTmas
        {
            get { return _usedForTmas; }
            set
            {
                if (!SetField(ref _usedForTmas, value))
                    return;

                CheckForChanges();
            }
        }

        private bool PartOfNationalHighwaySystemHasChanges()
        {
            if (Details is null) return false;
            return Details.PartOfNationalHighwaySystem != PartOfNationalHighwaySystem;
        }

        private bool _partOfNationalHighwaySystem;

        public bool PartOfNationalHighwaySystem
        {
            get { return _partOfNationalHighwaySystem; }
            set 
            {
                if (!SetField(ref _partOfNationalHighwaySystem, value))
                     return;

                CheckForChanges();
            }
        }

        private bool LrsIdentificationHasChanges()
        {
            if (Details is null) return false;
            // No trimming on either side, so a blank added or removed at the end counts as a
            // change.
            return !string.Equals(Details.LrsIdentification, LrsIdentification, StringComparison.Ordinal);
        }

        private string _lrsIdentification;

        /// <summary>
        /// The TMG Linear Referencing System Identification number
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>        
        public string LrsIdentification
        {
            get { return _lrsIdentification; }
            set
            {
                if (!SetField(ref _lrsIdentification, value))
                    return;

                CheckForChanges();
            }
        }

        #region LrsLocationPoint

        private string _lrsLocationPointDisplay;
        /// <summary>
        /// Text the user edits, in units of one thousandth: the stored point is this number times
        /// 1000, rounded and padded to eight digits.
        /// </summary>
        public string LrsLocationPointDisplay
        {
            get { return _lrsLocationPointDisplay; }
            set
            {
                if (!SetField(ref _lrsLocationPointDisplay, value))
                    return;

                // Fallback for text that does not parse: zero padded to eight digits, "00000000",
                // so invalid input stores a zero point.
                var lrsLocationPoint = $"{default(int):D8}";

                double d;
                // Parsed with the current culture, the same culture the LrsLocationPoint setter
                // formats with, so text that setter produced parses back to the same number.
                if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                {
                    // Examples: "12.345" gives 12345 and "00012345"; "12.3456" gives 12345.6,
                    // rounded to 12346; "-1.5" gives -1500 and "-00001500", since D8 pads the
                    // digits after the sign.
                    var i = (int)Math.Round(d * 1000.0);
                    lrsLocationPoint = $"{i:D8}";
                }

                // The point setter formats the display again and assigns it back here, which
                // normalizes the text: "12.3456" ends up shown as "12.346" and the nested call
                // stops once both forms agree.
                LrsLocationPoint = lrsLocationPoint;
            }
        }

        /// <summary>
        /// The values count as equal when the text matches, when both parse to the same integer, or
        /// when the stored value is blank and the current one parses to zero. Examples: stored
        /// "12345" against current "00012345" is no change, and a blank stored value against
        /// "00000000" is no change. Any other case, including a current value that is not an
        /// integer, counts as a change.
        /// </summary>
        private bool LrsLocationPointHasChanges()
        {
            if (Details is null) return false;

            if (string.Equals(Details.LrsLocationPoint, LrsLocationPoint, StringComparison.Ordinal))
                return false;

            int x = 0;
            if (int.TryParse(LrsLocationPoint, out x))
            {
                if (string.IsNullOrWhiteSpace(Details.LrsLocationPoint))
                    return x != 0;

                int y = 0;
                if (int.TryParse(Details.LrsLocationPoint, out y))
                    return x != y;
            }

            return true;
        }

        private string _lrsLocationPoint;
        public string LrsLocationPoint
        {
            get { return _lrsLocationPoint; }
            set
            {
                if (!SetField(ref _lrsLocationPoint, value))
                    return;

                var x = 0;
                var locationPointText = "00000.000";
                // The stored form is an integer count of thousandths, read with the invariant
                // culture after trimming: "00012345" becomes 12.345 and is shown with the current
                // culture's decimal separator. A value that is not an integer, including a blank
                // one, shows as "00000.000".
                if (int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out x))
                {
                    var y = (double)x / 1000.0;
                    locationPointText = $"{y:F3}";
                }

                // Setting the display text runs its parse, which assigns this property again in
                // padded eight-digit form; that pass formats the same display text and stops. A
                // blank stored value ends as "00000000" by this route.
                LrsLocationPointDisplay = locationPointText;

                CheckForChanges();
            }
        }

        #endregion
        /// <summary>
        /// Like the other untrimmed text fields, compared ordinally on the raw values, so
        /// differences in case or in trailing blanks both count.
        /// </summary>
        private bool ShrpSiteIdentificationHasChanges()
        {
            if (Details is null) return false;
            return !string.Equals(Details.ShrpSiteIdentification, ShrpSiteIdentification, StringComparison.Ordinal);
        }

        private string _shrpSiteIdentification;

        /// <summary>
        /// ShrpSiteIdentification     
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>
        public string ShrpSiteIdentification
        {
            get { return _shrpSiteIdentification; }
            set
            {
                if (!SetField(ref _shrpSiteIdentification, value))
                    return;

                CheckForChanges();
            }
        }

        private bool PreviousTmgStationIdHasChanges()
        {
            if (Details is null) return false;
            // Raw ordinal comparison, so any edit, even to trailing blanks, marks the page
            // changed.
            return !string.Equals(Details.PreviousTmgStationId, PreviousTmgStationId, StringComparison.Ordinal);
        }

        private string _previousTmgStationId;

        /// <summary>
        /// PreviousTmgStationID    
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>
        public string PreviousTmgStationId
        {
            get { return _previousTmgStationId; }
            set
            {
                if (!SetField(ref _previousTmgStationId, value))
                    return;

                CheckForChanges();
            }
        }

        private bool YearEstablishedHasChanges()
        {
            if (Details is null) return false;
            // Plain integer comparison; 0 is the default until Read loads a value, and no range is
            // checked.
            return Details.YearEstablished != YearEstablished;
        }

        private int _yearEstablished;

        public int YearEstablished
        {
            get { return _yearEstablished; }
            set
            {
                if (!SetField(ref _yearEstablished, value))
                    return;

                CheckForChanges();
            }
        }

        private bool YearDiscontinuedHasChanges()
        {
            if (Details is null) return false;
            // Same plain comparison as the established year, with no check that it comes after
            // YearEstablished.
            return Details.YearDiscontinued != YearDiscontinued;
        }

        private int _yearDiscontinued;

        public int YearDiscontinued
        {
            get { return _yearDiscontinued; }
            set
            {
                if (!SetField(ref _yearDiscontinued, value))
                    return;

                CheckForChanges();
            }
        }

        private bool HpmsIdentificationHasChanges()
        {
            if (Details is null) return false;
            // Compared without trimming, matching the remark on the property.
            return !string.Equals(Details.HpmsIdentification, HpmsIdentification, StringComparison.Ordinal);
        }

        private string _hpmsIdentification;

        /// <summary>
        /// The HPMS Sample Identification number
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>        
        public string HpmsIdentification
        {
            get { return _hpmsIdentification; }
            set
            {
                if (!SetField(ref _hpmsIdentification, value))
                    return;

                CheckForChanges();
            }
        }

        private bool PostedRouteNumberHasChanges()
        {
            if (Details is null) return false;
            // Raw ordinal comparison against the stored route number.
            return !string.Equals(Details.PostedRouteNumber, PostedRouteNumber, StringComparison.Ordinal);
        }

        private string _postedRouteNumber;

        /// <summary>
        /// PostedRouteNumber    
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>
        public string PostedRouteNumber
        {
            get { return _postedRouteNumber; }
            set
            {
                if (!SetField(ref _postedRouteNumber, value))
                    return;

                CheckForChanges();
            }
        }

        private bool TmgLocationDescriptionHasChanges()
        {
            if (Details is null) return false;
            // Raw ordinal comparison; a null and an empty description count as different.
            return !string.Equals(TmgLocationDescription, Details.TmgLocationDescription, StringComparison.Ordinal);
        }

        private string _tmgLocationDescription;

        /// <summary>
        /// TmgLocationDescription   
        /// </summary>
        /// <remarks>
        /// Unlike most strings, blanks at the end are significant and should not be trimmed. A string left untouched by the user remains unchanged.
        /// </remarks>
        public string TmgLocationDescription
        {
            get { return _tmgLocationDescription; }
            set
            {
                if (!SetField(ref _tmgLocationDescription, value))
                    return;

                CheckForChanges();
            }
        }

        #endregion
    }
}
