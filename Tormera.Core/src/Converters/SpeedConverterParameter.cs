/*
 * Declares the fixed speed units as factors of internal units per unit. It offers miles and
 * kilometres per hour as options, each pairing a symbol-showing copy with the plain field.
 * ApplicationDefaults starts at the first option.
 */
namespace Tormera.Core.Converters
{
    public sealed class SpeedConverterParameter : UnitConverterParameter
    {
        /// <summary>
        /// Private, so only the units declared here exist.
        /// </summary>
        private SpeedConverterParameter(string key, string symbol, decimal internalUnitsPerUnit, int decimals, bool showUnits)
            : base(key, symbol, internalUnitsPerUnit, decimals, showUnits)
        {
        }

        /// <summary>
        /// These fields must precede SpeedOptions, since static initializers run in text order. The
        /// ratio 447.04 / 277.78 ≈ 1.609 relates mph to km/h.
        /// </summary>
        public static readonly SpeedConverterParameter MilesPerHour = new("MilesPerHour", "mph", 447.04m, 0, false);
        /// <summary>
        /// Decimal division cannot hold 1000000 / 3600 exactly and rounds 277.777… at decimal's
        /// precision.
        /// </summary>
        public static readonly SpeedConverterParameter KilometersPerHour = new("KilometersPerHour", "km/h", 1000000m / 3600m, 0, false);
        /// <summary>
        /// A tenth of the mph factor: 447.04 / 10 = 44.704.
        /// </summary>
        public static readonly SpeedConverterParameter TenthsOfMilesPerHour = new("TenthsOfMilesPerHour", "0.1 mph", 44.704m, 0, false);

        /// <summary>The speed units the user can choose between: miles per hour, kilometres per hour.</summary>
        public static readonly ApplicationUnitConverterParameter[] SpeedOptions =
        {
            new(MilesPerHour.Key, "MPH", new SpeedConverterParameter("MilesPerHour", "mph", 447.04m, 0, true), MilesPerHour),
            new(KilometersPerHour.Key, "KPH", new SpeedConverterParameter("KilometersPerHour", "km/h", 1000000m / 3600m, 0, true), KilometersPerHour)
        };

        /// <summary>The speed unit the application shows.</summary>
        public static ApplicationUnitConverterParameter ApplicationDefaults { get; set; } = SpeedOptions[0];
    }
}
