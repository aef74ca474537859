/*
 * Weight factors in kilograms: 1 kip is 453.59237 (1000 lb), 1 t is 1000, 1 lb is 0.45359237. Any
 * other unit, Pounds included, falls to pounds.
 */
namespace Tormera.Common.Conversion
{
    /// <summary>Weights; internally in kilograms.</summary>
    public class Weight : UnitConversionBase<WeightUnit>
    {
        protected override decimal InternalUnitsPer(WeightUnit unit) => unit switch
        {
            WeightUnit.Kilograms => 1m,
            WeightUnit.Kips => 453.59237m,
            WeightUnit.Tonnes => 1000m,
            _ => 0.45359237m
        };

        protected override string Symbol(WeightUnit unit) => unit switch
        {
            WeightUnit.Kilograms => "kg",
            WeightUnit.Kips => "kips",
            WeightUnit.Tonnes => "t",
            _ => "lb"
        };
    }
}
