/*
 * Keeps values in internal units: Parse reads an invariant-culture number such as "1,234.5", and
 * ToString only rounds, never adding a unit whatever withUnits says.
 */
using System.Globalization;

namespace Tormera.Common.Conversion
{
    /// <summary>Leaves values in internal units.</summary>
    public class NullUnitConverter : IUnitConversion
    {
        public object Parse(string text) => decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);

        public string ToString(decimal value, bool withUnits, int decimals)
            => decimal.Round(value, decimals).ToString(CultureInfo.InvariantCulture);
    }
}
