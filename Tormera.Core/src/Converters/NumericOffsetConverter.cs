using System;
using System.Globalization;

namespace Tormera.Core.Converters
{
    /// <summary>
    /// Shows a value moved by the parameter's offset (a limit of 0 shown as 1 with an offset of 1,
    /// as the PRN export writes heading limits), in the parameter's format for a string target;
    /// converting back takes the offset off again. A call without a parameter uses the default one.
    /// </summary>
    public class NumericOffsetConverter : IValueConverter
    {
        public NumericOffsetConverterParameter DefaultConverterParameter { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var offset = parameter as NumericOffsetConverterParameter ?? DefaultConverterParameter;
            var shown = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) + offset.Offset;
            return targetType == typeof(string)
                ? string.Format(culture ?? CultureInfo.CurrentCulture, offset.Format, shown)
                : ToTarget(shown, targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var offset = parameter as NumericOffsetConverterParameter ?? DefaultConverterParameter;
            var shown = value is string text
                ? decimal.Parse(text.Trim(), NumberStyles.Number, culture ?? CultureInfo.CurrentCulture)
                : System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return ToTarget(shown - offset.Offset, targetType);
        }

        private static object ToTarget(decimal value, Type targetType)
        {
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return type == typeof(object) ? value : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
