namespace Tormera.Devices.DataCollection.ADR.Binned;

/// <summary>Lengths of binned data spans.</summary>
public static class IntervalLengthHelper
{
    /// <summary>Minutes in one day: the length of a complete daily file.</summary>
    public const int DailyInMinutes = 24 * 60;
}
