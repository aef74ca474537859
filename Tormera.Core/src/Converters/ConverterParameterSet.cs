namespace Tormera.Core.Converters
{
    /// <summary>
    /// The units one view or text output shows speeds, lengths and weights in; by default the
    /// application's units.
    /// </summary>
    public class ConverterParameterSet
    {
        public UnitConverterParameter SpeedParameter { get; set; } = SpeedConverterParameter.ApplicationDefaults.WithoutUnits;

        public UnitConverterParameter LengthParameter { get; set; } = LengthConverterParameter.ApplicationDefaults.WithoutUnits;

        public UnitConverterParameter WeightParameter { get; set; } = WeightConverterParameter.ApplicationDefaults.WithoutUnits;
    }
}
