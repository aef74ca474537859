/*
 * Defines the fixed numbers that tag and interpret recorder setup data: top-level block IDs, the
 * detail IDs inside each block, class tree node kinds, filter field positions and unit types.
 * Every member has an explicit value, so renumbering a member changes the number that every user
 * of that member sees. Most detail enums start at 1, so the default value 0 of such an enum
 * matches no named member.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Binned data detail IDs, running 1 to 8 with no gaps.
    /// </summary>
    public enum BinnedSetupDetail
    {
        RecordBinnedData = 1,
        RecordingStartTime = 2,
        RecordingEndTime = 3,
        MainInterval = 4,
        NumberOfPeakIntervals = 5,
        PeakIntervalDetails = 6,
        ActiveStudies = 7,
        StudyDetails = 8,
    }

    /// <summary>
    /// This enum defines what tree node the data represents.
    /// </summary>
    public enum ClassTreeNodeType
    {
        /// <summary>
        /// NotUsed is the only negative value and sits apart from the other node types, which run 0
        /// to 11 in steps of one.
        /// </summary>
        NotUsed = -1,
        AxlesLessThan = 0,
        SpacingLessThan = 1,
        WheelbaseLessThan = 2,
        LoopLengthLessThan = 3,
        GrossWeightLessThan = 4,
        AxleWeightLessThan = 5,
        FlowLessThan = 6,
        SetClass = 7,
        SetAutocalibration = 8,
        SetAlarm = 9,
        ChassisHeightLessThan = 10,
        SpeedLessThan = 11
    }

    public enum ClassTreeSettingsIdentifier
    {
        ClassTree = 1,
        TreeName = 2,
        NumberOfClassBins = 3,
        DefaultUnclassifiedVehicle = 4,
        ClassTreeDescription = 5,
        AxleGroupLimit = 6,
        MaximumNumberOfAxles = 7
    }

    public enum FirmwareSettingsIdentifier
    {
        FirmwareVersion = 1,
        UnitSerialNumber = 2,
        Memory = 3,
        VoltMonitor = 4,
        UnitType = 5
    }

    public enum HeadingDetail
    {
        HeadingType = 1,
        HeadingLimits = 2
    }

    /// <summary>
    /// Minutes = 1 is the only member, so the default 0 and every other number are unnamed, and
    /// Enum.IsDefined returns false for them.
    /// </summary>
    public enum MainIntervalUnits
    {
        Minutes = 1
    }

    public enum PVRArraySettingDetail
    {
        ClassesToRecord = 1
    }

    /// <summary>
    /// Values run 0 to 18 one apart rather than as powers of two, so each is a position and not a
    /// combinable bit. OR-ing two members gives another member's number instead of a set, for
    /// example Speed | Class = 1 | 2 = 3, which equals Headway.
    /// </summary>
    public enum PVRFileFilterFlags
    {
        Nax = 0,
        Speed = 1,
        Class = 2,
        Headway = 3,
        Gap = 4,
        MagneticLength = 5,
        TotalWheelbase = 6,
        VehicleStatus = 7,
        RoadTemperature = 8,
        VehicleNumber = 9,
        GrossWeight = 10,
        IndividualWheelbases = 11,
        AxleWeights = 12,
        WheelWeights = 13,
        ViolationCodes = 14,
        Acceleration = 15,
        BaseCalibrationChanges = 16,
        TemperatureCalibrationChanges = 17,
        AutomaticCalibrationChanges = 18
    }

    public enum PVRSettingDetail
    {
        RecordPvrFiles = 1,
        ArraySettings = 2,
        Filters = 3
    }

    public enum RecorderSettingsIdentifier
    {
        UserLengthUnits = 1,
        UserSpeedUnits = 2,
        UserWeightUnits = 3,
        VehicleMonitorFilters = 4,
        UnitState = 5,
        UnitTimeAndDate = 6,
        AnalogToDigitalScalingFactors = 7,
        Miscellaneous = 8,
        SabreVehicleMonitorHeaders = 9
    }

    public enum SensorBlockIdentifier
    {
        BoardNumber = 1,
        BoardType = 2,
        SensorNumber = 3,
        SensorType = 4,
        SensorDeadtime = 5,
        SensorSensitivity = 6,
        SensorHysteresis = 7,
        SensorArray = 8,
        SensorPosition = 9
    }

    /// <summary>
    /// Class detail for each chunk of setup data.
    /// </summary>
    public enum SetupClass
    {
        /// <summary>
        /// The four values 0x00 to 0x03 fit in two bits.
        /// </summary>
        Universal = 0x00,
        Application = 0x01,
        ContextSpecific = 0x02,
        Private = 0x03
    }

    public enum SetupDetail
    {
        VersionNumber = 1,
        FileCreator = 2,
        FileCreated = 3,
        Level = 4,
        ShortDescription = 5,
        LongDescription = 6,
        Requirements = 7,
        Autowire = 8
    }

    /// <summary>
    /// Block ID's for each chunk of setup data.
    /// </summary>
    public enum SetupFileBaseIdentifier
    {
        /// <summary>
        /// Top-level block IDs from 0x01 to 0x14 with no gaps. IAdrSetupFile.ContainsKey and
        /// CreateIfNotPresent take these values.
        /// </summary>
        SetupFileInformation = 0x01,
        BinnedData = 0x02,
        PerVehicleData = 0x03,
        EventData = 0x04,
        LogData = 0x05,
        SiteDetails = 0x06,
        ArraySettings = 0x07,
        RecorderData = 0x08,
        FilingSystem = 0x09,
        Sensor = 0x0A,
        Communications = 0x0B,
        Firmware = 0x0C,
        TriggerOperations = 0x0D,
        Classification = 0x0E,
        Operational = 0x0F,
        SabreStudyFile = 0x10,
        SG1000MMU = 0x11,
        Group8Detector = 0x12,
        C5000SystemBoard = 0x13,
        AdrX500 = 0x14
    }

    public enum SiteSetting
    {
        SiteId = 1,
        StationNumber = 2,
        MaximumVehicleLength = 3,
        MaximumInterAxleDistance = 4,
        TandemLength = 5,
        TripleLength = 6,
        TailGateProfileInformation = 7,
        /// <summary>
        /// No member has the value 8, so the number between TripleLength and GPS has no name.
        /// </summary>
        GPS = 9,
        DataFileHeaderLevel = 10,
        ViolationInfo = 11,
        CommId = 12,
        StopWatchPlus = 13
    }

    public enum StudySettingDetail
    {
        Headings = 1,
        FlowToChannelMapping = 2,
        StudyFilters = 3
    }

    public enum TriggerIdentifier
    {
        CloseFile = 1,
        TimeChange = 2,
        AutomaticSensorWiring = 3,
        PopUpScreen = 4,
        EventFilePlayback = 5,
        ConfigureDumpAndLoadParameters = 6,
        PerformDumpOrLoad = 7,
        SdBoardFlashProtection = 8
    }

    public enum UnitTypeDetails
    {
        Adr1000 = 0x00,
        Adr1000Plus = 0x01,
        Adr2000 = 0x02,
        Adr3000 = 0x03,
        Sabre = 0x04,

        /// <summary>
        /// Values 0x05 to 0x07 are unnamed. Each of these four members differs from the member four
        /// places above it only in bit 3, for example Adr2500 0x0A against Adr2000 0x02.
        /// </summary>
        Adr0500 = 0x08,
        Adr1500 = 0x09,
        Adr2500 = 0x0A,
        Adr3500 = 0x0B
    }

    public enum UnitTypeFamily
    {
        /// <summary>
        /// Families are 0x1000 apart, so their low twelve bits are clear and a value below 0x1000
        /// can be OR-ed in without overlap, for example Sensor 0x2000 | 0x0B = 0x200B.
        /// </summary>
        DataCollection = 0x0000,
        TrafficControl = 0x1000,
        Sensor = 0x2000
    }

    /// <summary>
    /// Another 0-based position list, running 0 to 19. It shares names with PVRFileFilterFlags but
    /// not numbers, for example Speed is 17 here and 1 there, so casting between the two enums
    /// mismatches fields.
    /// </summary>
    public enum VehicleMonitorFilterFlag
    {
        ArrivalTime = 0,
        ArrivalDate = 1,
        FlowInformation = 2,
        Nax = 3,
        Headway = 4,
        Gap = 5,
        MagneticLength = 6,
        TotalWheelbase = 7,
        VehicleStatus = 8,
        VehicleNumber = 9,
        GrossWeight = 10,
        FirstAxleWeight = 11,
        AllAxleWeights = 12,
        IndividualWheelbases = 13,
        ViolationCodes = 14,
        Acceleration = 15,
        Class = 16,
        Speed = 17,
        RoadTemperature = 18,
        AxleGroupCount = 19
    }
}
