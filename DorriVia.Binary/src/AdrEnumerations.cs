/*
 * The small code tables of the ADR header blocks. Where a block reads a table as a bit position
 * (hardware monitor flags, violation flags, file allocation types) the members are numbered from
 * 0 in the order the block reads them. Tables whose codes the blocks only copy and print by
 * number have no named members.
 */
namespace DorriVia.Binary
{
    /// <summary>Kind of intelligent (smart) board fitted in a recorder slot.</summary>
    public enum ADRIntelligentBoardType
    {
        CPS_SRAM_Serial,
        SRAM_2MB,
        PCMCIA,
        SDCard,
        Serial
    }

    /// <summary>Kind of sensor board fitted in a recorder slot; read and printed as its code.</summary>
    public enum ADRSensorBoardType
    {
    }

    /// <summary>Hardware setting of a serial port (bits 0-1 of the port mask).</summary>
    public enum ADRSerialPortSetting
    {
    }

    /// <summary>Operation of a serial port (bits 2-3 of the port mask).</summary>
    public enum ADRSerialPortOperation
    {
    }

    /// <summary>Modem initialisation of a serial port (bits 4-5 of the port mask).</summary>
    public enum ADRInitModemSetting
    {
    }

    /// <summary>Cause of the most recent reboot of a recorder.</summary>
    public enum AdrRebootType
    {
    }

    /// <summary>File kinds of the file allocation block; the value is the bit of the inclusion mask.</summary>
    public enum FileAllocationEntryType
    {
        Bin,
        Pvr,
        Event,
        Log,
        Stp
    }

    /// <summary>Readings of the hardware monitor block; the value is the bit of its flag byte.</summary>
    public enum ADRHardwareMonitorFlag
    {
        SystemCurrent,
        SolarCurrent,
        ChargerCurrent,
        BatteryVoltage,
        InternalTemperature,
        ExternalTemperature
    }

    /// <summary>How often a recorder starts a new data file.</summary>
    public enum ADRDataFileFrequency
    {
        REC24,
        REC48,
        REC72,
        REC7D,
        DAILY,
        CONTINUOUS
    }

    /// <summary>Automatic calibration setting (bits 4-5 of the first settings mask).</summary>
    public enum ADRAutocalSetting
    {
    }

    /// <summary>Interval at which power may be cut to reset boards (bits 4-5 of the second settings mask).</summary>
    public enum ADRAutoResetBoards
    {
    }

    /// <summary>Violations a recorder can signal; the value is the bit of the serial and opto masks.</summary>
    public enum ADRViolationFlag
    {
        MaxWheelWeight,
        MaxAxleWeight,
        MaxGroupWeight,
        MaxGrossWeight,
        BridgeFormula,
        MaxSpeed,
        MinSpeed,
        OverAccelerated,
        OverDecelerated
    }

    /// <summary>Which output masks a violation test looks at.</summary>
    public enum ADRViolationOutput
    {
        Serial,
        Opto,
        SerialAndOpto,
        SerialOrOpto
    }

    /// <summary>Operation of the serial violation output.</summary>
    public enum ADRViolationSerialOperation
    {
        Off,
        OnForAlarms,
        OnForVehicleMonitor
    }

    /// <summary>Operation of the opto violation output.</summary>
    public enum ADRViolationOptoOperation
    {
        Off,
        SameAsCom1,
        OnForAlarms,
        AlwaysOn
    }
}
