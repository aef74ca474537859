/*
 * Converts with one factor per unit, taken for DefaultExternalUnit, which starts at the enum's
 * zero member (feet, miles per hour or pounds); text must not be null.
 */
using System;
using System.Globalization;

namespace Tormera.Common.Conversion
{
    /// <summary>
    /// A conversion by one factor: the number of internal units in one external unit.
    /// </summary>
    public abstract class UnitConversionBase<TUnit> : IUnitConversion where TUnit : struct, Enum
    {
        public TUnit DefaultExternalUnit { get; set; }

        protected abstract decimal InternalUnitsPer(TUnit unit);

        protected abstract string Symbol(TUnit unit);

        public object Parse(string text)
        {
            var external = decimal.Parse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // Rounds to whole internal units: 2 ft is 609.6 mm, stored as 610.
            return decimal.Round(external * InternalUnitsPer(DefaultExternalUnit));
        }

        public string ToString(decimal value, bool withUnits, int decimals)
        {
            // Divides back and rounds to the decimals asked: 610 mm in feet is 2.0013…, so 2
            // places give 2.00.
            var external = decimal.Round(value / InternalUnitsPer(DefaultExternalUnit), decimals);
            var text = external.ToString(CultureInfo.InvariantCulture);
            return withUnits ? text + " " + Symbol(DefaultExternalUnit) : text;
        }
    }
}
