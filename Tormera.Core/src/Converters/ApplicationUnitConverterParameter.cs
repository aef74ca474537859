namespace Tormera.Core.Converters
{
    /// <summary>
    /// A unit the user can choose for the application: its key, its short name, and the
    /// parameters that show values in it with and without the unit symbol.
    /// </summary>
    public sealed class ApplicationUnitConverterParameter
    {
        public ApplicationUnitConverterParameter(string key, string localName, UnitConverterParameter withUnits, UnitConverterParameter withoutUnits)
        {
            Key = key;
            LocalName = localName;
            WithUnits = withUnits;
            WithoutUnits = withoutUnits;
        }

        public string Key { get; }

        public string LocalName { get; }

        public UnitConverterParameter WithUnits { get; }

        public UnitConverterParameter WithoutUnits { get; }

        public override string ToString() => LocalName;
    }
}
