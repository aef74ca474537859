using System;

namespace Tormera.Autopoll
{
    /// <summary>
    /// Used to define which status will be collected from 
    /// the instrument when it is connected.
    /// </summary>
    [Flags]
    public enum StatusSelectOptions
    {
        None = 0,
        BatteryVoltage = 0x1,
        SystemCurrent = 0x2,
        ChargerCurrent = 0x4,
        [Obsolete("Use the alternate implementation implementing IGetTime", true)]
        DateTime = 0x8,
        FirmwareVersion = 0x10
    }
}
