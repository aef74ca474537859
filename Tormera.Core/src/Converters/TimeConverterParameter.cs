/*
 * Declares seconds as the only duration unit, with a symbol-showing copy and a plain one as the
 * application's default.
 */
namespace Tormera.Core.Converters
{
    public sealed class TimeConverterParameter : UnitConverterParameter
    {
        private TimeConverterParameter(string key, string symbol, decimal internalUnitsPerUnit, int decimals, bool showUnits)
            : base(key, symbol, internalUnitsPerUnit, decimals, showUnits)
        {
        }

        /// <summary>
        /// Here 1000 internal units make one second, shown with 3 decimals.
        /// </summary>
        public static readonly TimeConverterParameter Second = new("Second", "s", 1000m, 3, false);

        /// <summary>The duration unit the application shows: seconds (the user chooses none other).</summary>
        public static ApplicationUnitConverterParameter ApplicationDefaults { get; } =
            new(Second.Key, "SECONDS", new TimeConverterParameter("Second", "s", 1000m, 3, true), Second);
    }
}
