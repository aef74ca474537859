using System;
using System.Globalization;

namespace Tormera.Core.Converters
{
    /// <summary>
    /// Converts values from internal units to the unit a parameter names, and back. The parameter
    /// may be a unit parameter, an application unit (shown without its symbol) or null (the
    /// default parameter if one is set, else the application's unit, with its symbol). The target
    /// type decides the result: a string holds the value with the parameter's decimals, numeric
    /// types hold the value itself.
    /// </summary>
    public abstract class UnitConverterBase : IValueConverter
    {
        protected abstract ApplicationUnitConverterParameter ApplicationDefaults { get; }

        /// <summary>The parameter a call without one converts with.</summary>
        public object DefaultConverterParameter { get; set; }

        private UnitConverterParameter Resolve(object parameter) => (parameter ?? DefaultConverterParameter) switch
        {
            UnitConverterParameter unit => unit,
            ApplicationUnitConverterParameter application => application.WithoutUnits,
            _ => ApplicationDefaults.WithUnits
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var unit = Resolve(parameter);
            var converted = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) / unit.InternalUnitsPerUnit;
            return ToTarget(decimal.Round(converted, unit.Decimals, MidpointRounding.AwayFromZero), targetType, unit, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var unit = Resolve(parameter);
            var text = value as string;
            decimal external;
            if (text != null)
            {
                if (unit.ShowUnits && text.EndsWith(unit.Symbol, StringComparison.Ordinal))
                {
                    text = text.Substring(0, text.Length - unit.Symbol.Length);
                }

                external = decimal.Parse(text.Trim(), NumberStyles.Number, culture ?? CultureInfo.CurrentCulture);
            }
            else
            {
                external = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }

            return ToTarget(decimal.Round(external * unit.InternalUnitsPerUnit), targetType, null, culture);
        }

        private static object ToTarget(decimal value, Type targetType, UnitConverterParameter unit, CultureInfo culture)
        {
            if (targetType == typeof(string))
            {
                var text = value.ToString("F" + (unit?.Decimals ?? 0), culture ?? CultureInfo.CurrentCulture);
                return unit != null && unit.ShowUnits ? text + " " + unit.Symbol : text;
            }

            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return type == typeof(object) ? value : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The value in the application's unit, with its symbol; empty for no value.</summary>
        public string ConvertToString(int? value) => ConvertToString(value, null);

        /// <summary>The value in the given unit; empty for no value.</summary>
        public string ConvertToString(int? value, object parameter)
            => value.HasValue ? (string)Convert(value.Value, typeof(string), parameter, CultureInfo.CurrentCulture) : string.Empty;

        /// <summary>
        /// The value in the given unit as a right-aligned field of the given width (invariant
        /// culture, as fixed-width text files need); a field of spaces for no value.
        /// </summary>
        public string GetConvertedValueField(int? value, UnitConverterParameter parameter, int width)
        {
            var text = value.HasValue
                ? (string)Convert(value.Value, typeof(string), parameter, CultureInfo.InvariantCulture)
                : string.Empty;
            return text.PadLeft(width);
        }
    }

    /// <summary>Speeds, from millimetres per second.</summary>
    public class SpeedConverter : UnitConverterBase
    {
        protected override ApplicationUnitConverterParameter ApplicationDefaults => SpeedConverterParameter.ApplicationDefaults;
    }

    /// <summary>Lengths, from millimetres.</summary>
    public class LengthConverter : UnitConverterBase
    {
        protected override ApplicationUnitConverterParameter ApplicationDefaults => LengthConverterParameter.ApplicationDefaults;
    }

    /// <summary>Weights, from kilograms.</summary>
    public class WeightConverter : UnitConverterBase
    {
        protected override ApplicationUnitConverterParameter ApplicationDefaults => WeightConverterParameter.ApplicationDefaults;
    }

    /// <summary>
    /// Durations, from milliseconds. Nothing in the suite fixes the unit the duration headings'
    /// limits are kept in (no reader or report of binned data shows them), so they are taken in
    /// milliseconds, the finest unit its times are kept in.
    /// </summary>
    public class TimeConverter : UnitConverterBase
    {
        protected override ApplicationUnitConverterParameter ApplicationDefaults => TimeConverterParameter.ApplicationDefaults;
    }
}
