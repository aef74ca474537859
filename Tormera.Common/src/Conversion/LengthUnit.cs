namespace Tormera.Common.Conversion
{
    /// <summary>Units a length is shown in. Foot and Meter are the singular names of the first two.</summary>
    public enum LengthUnit
    {
        Feet,
        Meters,
        Foot = Feet,
        Meter = Meters
    }
}
