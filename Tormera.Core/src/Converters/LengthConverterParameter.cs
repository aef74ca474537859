/*
 * Declares the fixed length units, each a factor of internal units per unit plus a decimals count.
 * It also builds the options the user picks from, each pairing a copy that shows the symbol with
 * the plain field.
 */
namespace Tormera.Core.Converters
{
    public sealed class LengthConverterParameter : UnitConverterParameter
    {
        /// <summary>
        /// Private, so the only length units are those declared in this class.
        /// </summary>
        private LengthConverterParameter(string key, string symbol, decimal internalUnitsPerUnit, int decimals, bool showUnits)
            : base(key, symbol, internalUnitsPerUnit, decimals, showUnits)
        {
        }

        /// <summary>
        /// These fields must stay above LengthOptions, because static initializers run in text
        /// order and a later Feet would still be null when Feet.Key is read. The ratio 304.8 / 1000
        /// = 0.3048 relates feet to metres.
        /// </summary>
        public static readonly LengthConverterParameter Feet = new("Feet", "ft", 304.8m, 1, false);
        public static readonly LengthConverterParameter Meters = new("Meters", "m", 1000m, 2, false);
        /// <summary>
        /// The tenths units divide the factor by ten (304.8 / 10 = 30.48), show no decimals and are
        /// not among the options.
        /// </summary>
        public static readonly LengthConverterParameter TenthsOfFeet = new("TenthsOfFeet", "0.1 ft", 30.48m, 0, false);
        public static readonly LengthConverterParameter TenthsOfMeters = new("TenthsOfMeters", "0.1 m", 100m, 0, false);

        /// <summary>The length units the user can choose between: feet, metres.</summary>
        public static readonly ApplicationUnitConverterParameter[] LengthOptions =
        {
            new(Feet.Key, "FEET", new LengthConverterParameter("Feet", "ft", 304.8m, 1, true), Feet),
            new(Meters.Key, "METER", new LengthConverterParameter("Meters", "m", 1000m, 2, true), Meters)
        };

        /// <summary>The length unit the application shows.</summary>
        public static ApplicationUnitConverterParameter ApplicationDefaults { get; set; } = LengthOptions[0];
    }
}
