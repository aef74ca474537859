using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

using ADRLocalization = Tormera.Devices.DataCollection.ADR.Properties.Resources;
using CommonLocalization=Tormera.Common.Properties.Resources;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader {

    /// <summary>
    /// Reads and parses the basic (or enhanced) file header at the start of an ADR file/memory buffer.
    /// </summary>
    /// <remarks>
    /// <para>This class is responsible for parsing the top part of the file, then consuming
    /// and populating the records for the optional structures following.</para></remarks>
    [TypeConverter(typeof (GenericExpandableObjectConverter<BaseFileHeader>))]
    public class BaseFileHeader : IDataFile, IBinaryData, ICanValidate {
        private const int MinimumSupportedVersion = 2;
        private const int MaximumSupportedVersion = 2;

        private const int CurrentVersion = 2;
        private const int SerialLength = 8;
        private const int OptionalBlockCount = 15;
        internal const int SiteLength = 12;
        internal const int StationLength = 12;
        #region Member Vars
        private int _version;
        private bool _valid;


        /// <summary>
        /// The date and time the file says it was started
        /// </summary>
        private AdrRtc _start;
        /// <summary>
        /// The date and time the file says it was finished
        /// </summary>
        private AdrRtc _end;
        /// <summary>
        /// The serial number of the instrument in its reported formatting
        /// </summary>
        private BYTEHexString _serial;

        /// <summary>
        /// Major version of the recording device's firmware
        /// </summary>
        private int _majorRev;
        /// <summary>
        /// Minor version of the recording device's firmware
        /// </summary>
        private int _minorRev;

        /// <summary>
        /// A user-specified identification number for the recording device
        /// </summary>
        /// <seealso cref="StationID"/>
        private StringField _stationId;
        /// <summary>
        /// A user-specified identification number for the site where the survey was performed
        /// </summary>
        /// <seealso cref="SiteID"/>
        private StringField _siteId;
        /// <summary>
        /// ID of the device, used when the unit was connected over the communications network for OpenCom Pro.
        /// </summary>
        private WORDField _commId;
        /// <summary>
        /// The number of sensors (pairs) along the recording array.
        /// </summary>
        private BYTEField _numArrays;
        private ExtensibleFlagField _infoFlags;

        private AdrLengthBlock[] _infoBlocks;

        private FlowDetails[] _cachedFlowDetails;
        #endregion

        /// <summary>
        /// Defines an empty file header.
        /// </summary>
        public BaseFileHeader() {
            _start = new AdrRtc();
            _end = new AdrRtc();
            _serial = new BYTEHexString(SerialLength);
            _stationId = new StringField(StationLength, true, true) {PaddingCharacter = '0'};
            _siteId = new StringField(SiteLength, true, true) {PaddingCharacter = '0'};
            _commId = new WORDField();
            _numArrays = new BYTEField();
            _infoFlags = new ExtensibleFlagField(OptionalBlockCount);
            _infoBlocks = new AdrLengthBlock[OptionalBlockCount];
            OriginalFileName = string.Empty;
        }
        /// <summary>
        /// Reads in and parses the header present in the input stream
        /// </summary>
        /// <param name="input">A stream containing the header data</param>
        public BaseFileHeader(Stream input) {
            Read(input);
        }

        #region IBaseFileHeader Members

        #region Read-Write values

        /// <summary>
        /// Gets or sets the instant data collection started
        /// </summary>
        [LocalizedDisplayName("Started")]
        public DateTime Started {
            get { return _start.Date; }
            set { _start.Date = value; }
        }

        /// <summary>
        /// Gets or sets the instant data collection stopped
        /// </summary>
        [LocalizedDisplayName("Finished")]
        public DateTime Finished {
            get { return _end.Date; }
            set { _end.Date = value; }
        }

        /// <summary>
        /// Gets or sets the serial number of the instrument, as reported in formatted text.
        /// This string is formatted based on the Hex serial era of the instrument.
        /// </summary>
        [LocalizedCategory(typeof(BaseFileHeader), nameof(BaseFileHeaderText.DeviceIdentificationCategory))]
        public string ESN {
            get { return _serial.Value; }
            set { _serial.Value = value; }
        }

        /// <summary>
        /// Gets or sets the firmware version the file was recorded by.
        /// </summary>
        [LocalizedCategory(typeof(BaseFileHeader), nameof(BaseFileHeaderText.DeviceIdentificationCategory))]
        [ReadOnly(true)]
        [LocalizedDisplayName("FirmwareVersion")]
        public string FirmwareVersion {
            get { return string.Format(CultureInfo.CurrentCulture, "{0:X}.{1:X2}", _majorRev, _minorRev); }
            set {
                ValidateParameter.IsNotNull(() => value, BaseFileHeaderText.FirmwareVersionNullNotAllowed);
                var i = value.IndexOf('.');
                _majorRev = int.Parse(value[..i], NumberStyles.HexNumber, CultureInfo.CurrentCulture);
                _minorRev = int.Parse(value[(i + 1)..], NumberStyles.HexNumber, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The full firmware version as an integer, where every 2 hex digits represents a level
        /// of revision. For example, 7B12 is 31506
        /// </summary>
        protected int FirmwareVersionNumeric => (_majorRev * 256) + _minorRev;

        /// <summary>
        /// The Comms ID is the user-specified ID associated with the recording device
        /// when the unit was connected over the communications network (i.e. Opencom Pro).
        /// </summary>
        [LocalizedCategory(typeof(BaseFileHeader), nameof(BaseFileHeaderText.DeviceIdentificationCategory))]
        public int CommID {
            get { return _commId.Value; }
            set { _commId.Value = value; }
        }

        /// <summary>
        /// Gets or sets a value that identifies the user-specified identifier of the survey location.
        /// </summary>
        [LocalizedCategory(typeof(BaseFileHeader), nameof(BaseFileHeaderText.DeviceIdentificationCategory))]
        [LocalizedDisplayName("SiteID")]
        public string SiteID {
            get { return _siteId.Value; }
            set { _siteId.Value = value; }
        }

        /// <summary>
        /// Gets or sets a value that identifies the user-specified identifier of the recording device.
        /// </summary>
        [LocalizedCategory(typeof(BaseFileHeader), nameof(BaseFileHeaderText.DeviceIdentificationCategory))]
        [LocalizedDisplayName("StationID")]
        public string StationID {
            get { return _stationId.Value; }
            set { _stationId.Value = value; }
        }

        /// <summary>
        /// Gets or sets the number of hardware sensors handled by the recording device when connected during the survey (a.k.a "GroupCount")
        /// </summary>
        [LocalizedDisplayName("NumberOfArrays")]
        public int NumberOfArrays {
            get { return _numArrays.Val; }
            set { _numArrays.Val = (byte) value; }
        }

        [Browsable(false)]
        public int OptionalDataUpperBound => _infoFlags.UpperBound;

        /// <summary>
        /// Verifies whether or not this adr file contains an optional data file at the index specified
        /// </summary>
        /// <param name="index">The index of the optional file, as identified in the ADR file specification</param>
        /// <returns>True if the block is present, else false.</returns>
        public bool OptionalDataPresent(OptionalBaseFileData index) {
            try {
                return _infoFlags[(int) index];
            } catch (IndexOutOfRangeException) {
                return false;
            }
        }

        /// <summary>
        /// Returns the data block indicated by a certain flag index, if it has been recorded in this file.
        /// </summary>
        /// <param name="index">A <b>0</b> indexed field, as defined in <see cref="OptionalBaseFileData"/></param>
        /// <returns>A <see cref="AdrLengthBlock"/>, or <b>null</b> if that block is not present</returns>
        public AdrLengthBlock OptionalDataBlock(OptionalBaseFileData index) {
            AdrLengthBlock returnValue = null;
            if (OptionalDataPresent(index)) {
                returnValue = (_infoBlocks[(int) index]);
            }
            return returnValue;
        }

        /// <summary>
        /// Adds an optional data field as specified by the index specified and returns the instance for manipulation.
        /// </summary>
        /// <param name="index">A <b>0</b> indexed field, as defined in <see cref="OptionalBaseFileData"/></param>
        /// <returns>The <see cref="AdrLengthBlock"/> type defined by the index specified, containing default values.</returns>
        public AdrLengthBlock AddOptionalDataBlock(OptionalBaseFileData index) {
            AdrLengthBlock returnValue;
            switch (index) {
                case OptionalBaseFileData.SensorIDInfo:
                    returnValue = new ADRSensorIDBlock();
                    break;
                case OptionalBaseFileData.SensorSensitivityAndDebounce:
                    returnValue = new ADRSensitivityBlock();
                    break;
                case OptionalBaseFileData.SensorBoardsFitted:
                    returnValue = new ADRSensorBoardBlock();
                    break;
                case OptionalBaseFileData.SensorArrayInfo:
                    returnValue = new ADRSensorArrayBlock();
                    break;
                case OptionalBaseFileData.LocationInfo:
                    returnValue = new GPSBlock();
                    break;
                case OptionalBaseFileData.AdditionalFileInfo:
                    returnValue = new AdrFileInfoBlock();
                    break;
                case OptionalBaseFileData.RecorderEquipment:
                    returnValue = new ADREquipmentInfoBlock();
                    break;
                case OptionalBaseFileData.EnhancedArrayInfo:
                    returnValue = new AdrEnhancedArrayBlock();
                    break;
                case OptionalBaseFileData.EnhancedSensorInfo:
                    returnValue = new ADREnhancedSensorBlock();
                    break;
                case OptionalBaseFileData.AdditionalSettings:
                    returnValue = new AdrEnhancedSettingsBlock();
                    break;
                case OptionalBaseFileData.FileAllocation:
                    returnValue = new ADRFileAllocationBlock();
                    break;
                case OptionalBaseFileData.LastReboot:
                    returnValue = new ADRLastRebootBlock();
                    break;
                case OptionalBaseFileData.HardwareMonitoring:
                    returnValue = new ADRHardwareMonitorBlock();
                    break;
                case OptionalBaseFileData.ViolationLimits:
                    returnValue = new ADRViolationBlock();
                    break;
                default:
                    returnValue = new AdrLengthBlock();
                    break;
            }
            _infoFlags[(int) index] = true;
            _infoBlocks[(int) index] = returnValue;
            return returnValue;
        }

        private void AddOrUpdateOptionalDataBlock(AdrLengthBlock block) {
            int i = -1;
            if (block == null) return;

            if (block is AdrEnhancedArrayBlock) {
                i = (int) OptionalBaseFileData.EnhancedArrayInfo;
            }
            if (block is ADRSensorArrayBlock) {
                i = (int) OptionalBaseFileData.SensorArrayInfo;
            }
            if (i < 0) {
                throw new ArgumentException(BaseFileHeaderText.UnsupportedOptionalBlock);
            }
            _infoFlags[i] = true;
            _infoBlocks[i] = block;
        }

        /// <summary>
        /// Provides access to the location information recorded in this file (if present).
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<GPSBlock>))]
        [LocalizedDisplayName("LocationInfo")]
        public GPSBlock LocationInfo => (GPSBlock) OptionalDataBlock(OptionalBaseFileData.LocationInfo);

        /// <summary>
        /// Gives characterizing information about a data file
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<AdrFileInfoBlock>))]
        [LocalizedDisplayName("FileInformation")]
        public AdrFileInfoBlock FileInformation => (AdrFileInfoBlock) OptionalDataBlock(OptionalBaseFileData.AdditionalFileInfo);

        /// <summary>
        /// Provides access to equipment proccessing units used when ADR created this file
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADREquipmentInfoBlock>))]
        [LocalizedDisplayName("EquipmentInfo")]
        public ADREquipmentInfoBlock EquipmentInfo => (ADREquipmentInfoBlock) OptionalDataBlock(OptionalBaseFileData.RecorderEquipment);


        /// <summary>
        /// Gets profiles of which supported sensor configuration is expected in each array (maximum of 64).
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADRSensorArrayBlock>))]
        [LocalizedDisplayName("BasicArrayInfo")]
        public ADRSensorArrayBlock BasicArrayInfo {
            get { return (ADRSensorArrayBlock) OptionalDataBlock(OptionalBaseFileData.SensorArrayInfo); }
            set { AddOrUpdateOptionalDataBlock(value); }
        }

        /// <summary>
        /// An array of configuration data for each array expected to be present (maximum 64)
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<AdrEnhancedArrayBlock>))]
        [LocalizedDisplayName("ArrayInfo")]
        public AdrEnhancedArrayBlock ArrayInfo {
            get { return (AdrEnhancedArrayBlock) OptionalDataBlock(OptionalBaseFileData.EnhancedArrayInfo); }
            set { AddOrUpdateOptionalDataBlock(value); }
        }

        /// <summary>
        /// Provides detailed sensor configuration information on a per-array basis
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADREnhancedSensorBlock>))]
        [LocalizedDisplayName("SensorInfo")]
        public ADREnhancedSensorBlock SensorInfo => (ADREnhancedSensorBlock) OptionalDataBlock(OptionalBaseFileData.EnhancedSensorInfo);

        /// <summary>
        /// Gets the additional settings recorded in this file
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<AdrEnhancedSettingsBlock>))]
        [LocalizedDisplayName("AdditionalSettings")]
        public AdrEnhancedSettingsBlock AdditionalSettings => (AdrEnhancedSettingsBlock) OptionalDataBlock(OptionalBaseFileData.AdditionalSettings);

        /// <summary>
        /// Provides access to the file allocation information of the recording device
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADRFileAllocationBlock>))]
        [LocalizedDisplayName("FileAllocation")]
        public ADRFileAllocationBlock FileAllocation => (ADRFileAllocationBlock) OptionalDataBlock(OptionalBaseFileData.FileAllocation);

        /// <summary>
        /// Provides access to the diagnostics information provided by the ADR device the last time it was rebooted
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADRLastRebootBlock>))]
        [LocalizedDisplayName("LastRebootInfo")]
        public ADRLastRebootBlock LastRebootInfo => (ADRLastRebootBlock) OptionalDataBlock(OptionalBaseFileData.LastReboot);

        /// <summary>
        /// Provides access to the hardware monitoring information recorded by the device
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<ADRHardwareMonitorBlock>))]
        [LocalizedDisplayName("HardwareMonitoring")]
        public ADRHardwareMonitorBlock HardwareMonitoring => (ADRHardwareMonitorBlock) OptionalDataBlock(OptionalBaseFileData.HardwareMonitoring);

        /// <summary>
        /// Provides access to the limits used by the ADR recorder to identify certain vehicle passes
        /// </summary>
        [TypeConverter(typeof(GenericExpandableObjectConverter<ADRViolationBlock>))]
        [LocalizedDisplayName("ViolationLimits")]
        public ADRViolationBlock ViolationLimits => (ADRViolationBlock) OptionalDataBlock(OptionalBaseFileData.ViolationLimits);

        /// <summary>
        /// Gets the original file name as read from the data stream.
        /// </summary>
        /// <value>Defaults to an empty string when created without a data source.</value>
        [LocalizedDisplayName("OriginalFileName")]
        public string OriginalFileName { get; protected internal set; }
        #endregion

        /// <summary>
        /// Generates a summary of all the values contained in this header.
        /// </summary>
        /// <returns>The user facing summary of all the values contained in this header</returns>
        public override string ToString() {
            var culture = CultureInfo.CurrentCulture;
            var output = new StringWriter(culture);
            output.WriteLine(BaseFileHeaderText.BasicFileHeader);
            output.WriteLine(BaseFileHeaderText.VersionNumber, CurrentVersion);
            output.WriteLine(BaseFileHeaderText.StartAt, Started,
                             Started.ToString(FileReaderSettings.Current.DateFormatForTextOutput, culture));
            output.WriteLine(BaseFileHeaderText.EndAt, Finished,
                             Finished.ToString(FileReaderSettings.Current.DateFormatForTextOutput, culture));
            output.WriteLine(BaseFileHeaderText.SerialNumber, ESN);
            output.WriteLine(BaseFileHeaderText.FirmwareVersion, FirmwareVersion);
            output.WriteLine(BaseFileHeaderText.CommsID, CommID);
            output.WriteLine(BaseFileHeaderText.SiteID, SiteID);
            output.WriteLine(BaseFileHeaderText.StationNumber, StationID);
            output.WriteLine(BaseFileHeaderText.Arrays, NumberOfArrays);
            for (int i = 0; (i <= _infoFlags.UpperBound); i++) {
                if (_infoFlags[i]) {
                    if (i >= OptionalBlockCount) {
                        output.WriteLine(BaseFileHeaderText.UnknownBlockID, i);
                    }
                    output.Write(_infoBlocks[i]);
                }
            }
            return output.ToString();
        }
        /// <summary>
        /// Completes reading of a data file's base header from the provided stream
        /// </summary>
        /// <param name="input">A <see cref="Stream"/> for the file to load</param>
        public void Read(Stream input) {
            _valid = false;
            ValidateParameter.IsNotNull(() => input);
            OriginalFileName = input.GetFileNameFromStreamIfAvailable();

            if (input.ReadByte()==0xff) {
                _version = input.ReadByte();
                if ((_version < MinimumSupportedVersion) || (_version > MaximumSupportedVersion)) {
                    throw new IOException(ADRLocalization.UnsupportedFileVersion);
                }
                _start = new AdrRtc(input);
                _end = new AdrRtc(input);
                _serial = new BYTEHexString(input, SerialLength);
                _minorRev = input.ReadByte();
                _majorRev = input.ReadByte();

                _commId = new WORDField();
                _commId.Read(input);

                _stationId = new StringField(input, StationLength, true, true) {PaddingCharacter = '0'};
                _siteId = new StringField(input, SiteLength, true, true) {PaddingCharacter = '0'};

                _numArrays = new BYTEField();
                _numArrays.Read(input);

                _infoFlags = new ExtensibleFlagField(OptionalBlockCount);
                _infoFlags.Read(input);

                _infoBlocks = new AdrLengthBlock[_infoFlags.UpperBound + 1];
                _valid = true;
                for (int i = 0; (i <= _infoFlags.UpperBound); i++) {
                    var index = (OptionalBaseFileData) i;

                    try {
                        if (OptionalDataPresent(index)) {
                            _infoBlocks[i] = ReadOptionalBlock(input, index);
                        }
                    } catch (IOException) {
                        _valid = false;
                    }
                }
            } else {
                throw new FatalFileReaderException("File header appears to be corrupt.");
            }
        }

        private static AdrLengthBlock ReadOptionalBlock(Stream input, OptionalBaseFileData index) {
            AdrLengthBlock returnValue;
            switch (index) {
                case OptionalBaseFileData.SensorIDInfo:
                    returnValue = new ADRSensorIDBlock(input);
                    break;
                case OptionalBaseFileData.SensorSensitivityAndDebounce:
                    returnValue = new ADRSensitivityBlock(input);
                    break;
                case OptionalBaseFileData.SensorBoardsFitted:
                    returnValue = new ADRSensorBoardBlock(input);
                    break;
                case OptionalBaseFileData.SensorArrayInfo:
                    returnValue = new ADRSensorArrayBlock(input);
                    break;
                case OptionalBaseFileData.LocationInfo:
                    returnValue = new GPSBlock(input);
                    break;
                case OptionalBaseFileData.AdditionalFileInfo:
                    returnValue = new AdrFileInfoBlock(input);
                    break;
                case OptionalBaseFileData.RecorderEquipment:
                    returnValue = new ADREquipmentInfoBlock(input);
                    break;
                case OptionalBaseFileData.EnhancedArrayInfo:
                    returnValue = new AdrEnhancedArrayBlock(input);
                    break;
                case OptionalBaseFileData.EnhancedSensorInfo:
                    returnValue = new ADREnhancedSensorBlock(input);
                    break;
                case OptionalBaseFileData.AdditionalSettings:
                    returnValue = new AdrEnhancedSettingsBlock(input);
                    break;
                case OptionalBaseFileData.FileAllocation:
                    returnValue = new ADRFileAllocationBlock(input);
                    break;
                case OptionalBaseFileData.LastReboot:
                    returnValue = new ADRLastRebootBlock(input);
                    break;
                case OptionalBaseFileData.HardwareMonitoring:
                    returnValue = new ADRHardwareMonitorBlock(input);
                    break;
                case OptionalBaseFileData.ViolationLimits:
                    returnValue = new ADRViolationBlock(input);
                    break;
                default:
                    returnValue = new AdrLengthBlock(input);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Writes the base header, and any extended components to the output stream provided.
        /// </summary>
        /// <param name="output">A <see cref="Stream"/> to write to.</param>
        /// <returns><see cref="bool">True</see> if the write was successful</returns>
        public bool Write(Stream output) {
            ValidateParameter.IsNotNull(() => output, BaseFileHeaderText.outputNullNotAllowed);
            output.WriteByte(0xff);
            output.WriteByte((byte) CurrentVersion);
            _start.Write(output);
            _end.Write(output);
            _serial.Write(output);
            output.WriteByte((byte) _minorRev);
            output.WriteByte((byte) _majorRev);
            _commId.Write(output);
            _stationId.Write(output);
            _siteId.Write(output);
            _numArrays.Write(output);
            _infoFlags.Write(output);
            for (int i = 0; i <= _infoFlags.UpperBound; ++i) {
                if (_infoFlags[i]) {
                    _infoBlocks[i].Write(output);
                }
            }

            return true;
        }

        /// <summary>
        /// Performs validation of the header data meets the layed out criteria of lanes expected from the device.
        /// </summary>
        /// <param name="failureHandler">A failure handler, which will return <c>false</c> to abort at the first error</param>
        /// <returns>Whether or not the validation has passed, if not abort is <c>false</c> in the <paramref name="failureHandler" />.</returns>
        public virtual bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext) {
            ValidateParameter.IsNotNull(() => failureHandler);
            var returnValue = _valid;

            if (returnValue && (NumberOfArrays < 1 || NumberOfArrays > 64)) {
                returnValue = failureHandler(this,
                                             new
                                                 ValidationFailure("BadArrayCount",
                                                                   string.Format(CultureInfo.CurrentCulture,
                                                                                 "Number of arrays out of range. (Value was {0}. Should be between 1 and 64)",
                                                                                 NumberOfArrays),
                                                                   ValidationFailureSeverity.Error));
            }

            if (returnValue && BasicArrayInfo == null) {
                returnValue = failureHandler(this,
                    new LoggableValidationFailure("FileReader", FileReaderMessageProvider.NoBasicArrayInformation, ValidationFailureSeverity.Information)
                    {
                        Parameters = OriginalFileName ?? ""
                    });
            }

            return returnValue;
        }

        public void PopulateContextFromFile(IContext context) {
            ArgumentNullException.ThrowIfNull(context, nameof(context));
            context.SetValue("File", OriginalFileName);
            context.SetValue("DeviceId1", SiteID);
            context.SetValue("DeviceId2", StationID);
            context.SetValue("DateStarted", Started);
            context.SetValue("ESN", ESN);
            context.SetValue("FileType", GetFileType());
        }

        protected virtual DataFileType GetFileType() {
            return OptionalDataPresent(OptionalBaseFileData.AdditionalFileInfo)
                       ? FileInformation.FileType
                       : (DataFileType)(-1);
        }
        #endregion

        /// <summary>
        /// Gets the number of hardware sensors (<see cref="SensorArray.GetFlowCount"/>).
        /// </summary>
        /// <remarks>This number will include imaginary flows for any on-axis sensors</remarks>
        public int GetNumberOfFlowsInSystem() {
            return BasicArrayInfo?.Entries.Sum(SensorArray.GetFlowCount) ?? 0;
        }

        public IEnumerable<FlowDetails> GetFlowDetails() {
            if (BasicArrayInfo == null) {
                yield break;
            }

            if (_cachedFlowDetails != null) {
                foreach (var flowDetail in _cachedFlowDetails) {
                    yield return flowDetail;
                }
                yield break;
            }

            List<FlowDetails> detailsToCache = new List<FlowDetails>();
            var maxUsedFlow = BasicArrayInfo.Entries.Select(s => s.FlowsForArray()).Sum();
            var currentSystemLane = 0;
            var currentAbsoluteFlow = 0;
            var flowWithinArray = 0;
            var array = 0;
            while (currentAbsoluteFlow < maxUsedFlow) {
                var arrayType = BasicArrayInfo.Entries[array];
                var flowsThisArray = arrayType.FlowsForArray();

                var laneNumberInSystem = currentSystemLane + arrayType.RelativeLaneForFlow(flowWithinArray);

                var forward = ((flowWithinArray % 2) == 0) || !arrayType.FlowsDifferentiateDirection();
                var details = new FlowDetails(BasicArrayInfo.Entries[array], array, flowWithinArray, laneNumberInSystem,
                                              forward);
                detailsToCache.Add(details);
                yield return details;

                currentAbsoluteFlow++;
                flowWithinArray++;
                if (flowWithinArray < flowsThisArray) continue;
                // Next array
                array++;
                flowWithinArray = 0;
                currentSystemLane += arrayType.LanesInArray();
            }

            _cachedFlowDetails = detailsToCache.ToArray();
        }

        public FlowDetails GetDetailsForFlow(int flowNumber) {
            if (_cachedFlowDetails == null) {
                GetFlowDetails().Count();
            }
            return _cachedFlowDetails[flowNumber];
        }
    }
}
