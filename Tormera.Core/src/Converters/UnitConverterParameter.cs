namespace Tormera.Core.Converters
{
    /// <summary>
    /// One display unit of a quantity: how many internal units (millimetres per second,
    /// millimetres, kilograms) make one display unit, how many decimals are shown and whether the
    /// unit symbol follows the value.
    /// </summary>
    public abstract class UnitConverterParameter
    {
        protected UnitConverterParameter(string key, string symbol, decimal internalUnitsPerUnit, int decimals, bool showUnits)
        {
            Key = key;
            Symbol = symbol;
            InternalUnitsPerUnit = internalUnitsPerUnit;
            Decimals = decimals;
            ShowUnits = showUnits;
        }

        /// <summary>Names the unit in settings and resource keys.</summary>
        public string Key { get; }

        public string Symbol { get; }

        public decimal InternalUnitsPerUnit { get; }

        public int Decimals { get; }

        public bool ShowUnits { get; }

        public override string ToString() => Key;
    }
}
