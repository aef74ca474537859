namespace Tormera.Common.Conversion
{
    /// <summary>Units a weight is shown in. Pound and Kilogram are the singular names of the first two.</summary>
    public enum WeightUnit
    {
        Pounds,
        Kilograms,
        Kips,
        Tonnes,
        Pound = Pounds,
        Kilogram = Kilograms
    }
}
