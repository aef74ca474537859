/*
 * Speed factors in millimetres per second: 1 km/h is 1000000/3600, about 277.78; 1 ft/s is 304.8;
 * 1 mph is 447.04. Any other unit, MilesPerHour included, falls to mph.
 */
namespace Tormera.Common.Conversion
{
    /// <summary>Speeds; internally in millimetres per second.</summary>
    public class Speed : UnitConversionBase<SpeedUnit>
    {
        protected override decimal InternalUnitsPer(SpeedUnit unit) => unit switch
        {
            SpeedUnit.KilometersPerHour => 1000000m / 3600m,
            SpeedUnit.FeetPerSecond => 304.8m,
            _ => 447.04m
        };

        protected override string Symbol(SpeedUnit unit) => unit switch
        {
            SpeedUnit.KilometersPerHour => "km/h",
            SpeedUnit.FeetPerSecond => "ft/s",
            _ => "mph"
        };
    }
}
