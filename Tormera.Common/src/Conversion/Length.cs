/*
 * Supplies millimetre factors and symbols for lengths: 1000 per metre and 304.8 per foot; any unit
 * but Meters counts as feet.
 */
namespace Tormera.Common.Conversion
{
    /// <summary>Lengths; internally in millimetres.</summary>
    public class Length : UnitConversionBase<LengthUnit>
    {
        protected override decimal InternalUnitsPer(LengthUnit unit) => unit == LengthUnit.Meters ? 1000m : 304.8m;

        protected override string Symbol(LengthUnit unit) => unit == LengthUnit.Meters ? "m" : "ft";
    }
}
