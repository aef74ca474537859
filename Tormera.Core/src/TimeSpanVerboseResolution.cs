namespace Tormera.Core
{
    /// <summary>
    /// The smallest unit that <see cref="TimeSpanExtensions.ToVerboseString(System.TimeSpan, TimeSpanVerboseResolution)"/> shows.
    /// </summary>
    public enum TimeSpanVerboseResolution
    {
        Days,
        Hours,
        Minutes,
        Seconds
    }
}
