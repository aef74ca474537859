namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Identifies key detail from the Array Settings block
    /// </summary>
    public enum ArraySettingsIdentifier
    {
        ActiveArrayCount = 1,
        ArrayDetails = 2,
        AutocalibrationType = 3,
        ArraySensorIdMapping = 4,
        NumberOfLanes = 5,
        ArrayFaultInformation = 6
    }

    /// <summary>
    /// Identifies key detail from each Array Setting item
    /// </summary>
    public enum ArraySettingDetail
    {
        ArrayType = 1,
        CountRatio = 2,
        Timeout = 3,
        AutocalibrationAxleNumber = 4,
        AutocalibrationClass = 5,
        AutocalibrationTargetWeight = 6,
        AutocalibrationStatusMask = 7,
        AutocalibrationNumberOfVehicles = 8,
        AutocalibrationMaxPercentageDifference = 9,
        ArrayDimensions = 10,
        PrimaryDirection = 11
    }
}
