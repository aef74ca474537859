namespace Tormera.Common.Conversion
{
    /// <summary>Units a speed is shown in. Mile and Kilometer are the short names of the first two.</summary>
    public enum SpeedUnit
    {
        MilesPerHour,
        KilometersPerHour,
        FeetPerSecond,
        Mile = MilesPerHour,
        Kilometer = KilometersPerHour
    }
}
