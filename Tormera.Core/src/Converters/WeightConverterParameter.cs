/*
 * Weight display units over internal kilograms: each instance fixes how many kilograms make one
 * unit, its decimals and its symbol. The single fields all hide the symbol. The option arrays pair
 * each chosen unit with a twin whose ShowUnits is true, built under the same key.
 * ApplicationDefaults and ApplicationGrossDefaults each hold one option and start on kips.
 */
namespace Tormera.Core.Converters
{
    public sealed class WeightConverterParameter : UnitConverterParameter
    {
        /// <summary>
        /// Private, so the weight units are exactly the instances declared in this class.
        /// </summary>
        private WeightConverterParameter(string key, string symbol, decimal internalUnitsPerUnit, int decimals, bool showUnits)
            : base(key, symbol, internalUnitsPerUnit, decimals, showUnits)
        {
        }

        /// <summary>
        /// Converters divide internal kilograms by the factor: 907.18474 kg / 453.59237 = 2, shown
        /// with one decimal as "2.0".
        /// </summary>
        public static readonly WeightConverterParameter KIPS = new("KIPS", "kips", 453.59237m, 1, false);
        /// <summary>
        /// No decimals, so the same 907.18474 kg reads 20.
        /// </summary>
        public static readonly WeightConverterParameter TenthsOfKIPS = new("TenthsOfKIPS", "0.1 kips", 45.359237m, 0, false);
        /// <summary>
        /// Same key, factor and decimals as KIPS, but a separate object, so a reference comparison
        /// tells the two apart.
        /// </summary>
        public static readonly WeightConverterParameter GrossInKIPS = new("KIPS", "kips", 453.59237m, 1, false);
        /// <summary>
        /// Two decimals rounded away from zero: 1234 kg gives 1.234, shown as 1.23.
        /// </summary>
        public static readonly WeightConverterParameter MetricTon = new("TONNES", "t", 1000m, 2, false);
        public static readonly WeightConverterParameter TenthsOfMetricTon = new("TenthsOfMetricTon", "0.1 t", 100m, 0, false);
        /// <summary>
        /// One kilogram is 1 / 0.45359237 ≈ 2.2046 pounds, shown with no decimals as 2.
        /// </summary>
        public static readonly WeightConverterParameter Pounds = new("Pounds", "lb", 0.45359237m, 0, false);
        public static readonly WeightConverterParameter Kilograms = new("Kilograms", "kg", 1m, 0, false);
        /// <summary>
        /// Each unit is 0.005 kg, so 1 kg reads 200.
        /// </summary>
        public static readonly WeightConverterParameter HundredthsOfHalfKilogram = new("HundredthsOfHalfKilogram", "0.005 kg", 0.005m, 0, false);

        /// <summary>The axle weight units the user can choose between: kips, tonnes.</summary>
        public static readonly ApplicationUnitConverterParameter[] WeightOptions =
        {
            new(KIPS.Key, "KIPS", new WeightConverterParameter("KIPS", "kips", 453.59237m, 1, true), KIPS),
            new(MetricTon.Key, "TONNES", new WeightConverterParameter("TONNES", "t", 1000m, 2, true), MetricTon)
        };

        /// <summary>The gross weight units the user can choose between: kips, tonnes.</summary>
        public static readonly ApplicationUnitConverterParameter[] GrossWeightOptions =
        {
            new(GrossInKIPS.Key, "KIPS", new WeightConverterParameter("KIPS", "kips", 453.59237m, 1, true), GrossInKIPS),
            new(MetricTon.Key, "TONNES", new WeightConverterParameter("TONNES", "t", 1000m, 2, true), MetricTon)
        };

        /// <summary>The axle weight unit the application shows.</summary>
        public static ApplicationUnitConverterParameter ApplicationDefaults { get; set; } = WeightOptions[0];

        /// <summary>The gross weight unit the application shows.</summary>
        public static ApplicationUnitConverterParameter ApplicationGrossDefaults { get; set; } = GrossWeightOptions[0];
    }
}
