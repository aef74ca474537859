namespace DorriVia.Binary
{
    /// <summary>
    /// The fault a recorder reports for a loop sensor, one byte in its sensor fault details.
    /// </summary>
    public enum ADRSensorFaultCode
    {
        NoFaults = 0,
        LoopOpen = 1,
        LoopShort = 2,
        LoopDrift = 3
    }
}
