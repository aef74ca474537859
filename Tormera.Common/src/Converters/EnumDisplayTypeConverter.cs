/*
 * Converts enum values to and from text by display name: ConvertTo names one member or lists the
 * set flags of a combination, ConvertFrom splits text at commas and ORs the members found, and
 * both go through DisplayName, which prefers the [Display] name and falls back to ToString.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Tormera.Common.Converters
{
    /// <summary>
    /// Shows an enum value by the (localized) name of its [Display] attribute, else by its own
    /// name; a combination of flags is shown flag by flag, joined by ", ". Text converts back the
    /// same way.
    /// </summary>
    public class EnumDisplayTypeConverter : EnumConverter
    {
        public EnumDisplayTypeConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string) || value == null || !EnumType.IsInstanceOfType(value))
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }

            // An undefined value of a non-flags enum also ends here and shows as its number.
            if (Enum.IsDefined(EnumType, value) || !EnumType.IsDefined(typeof(FlagsAttribute), false))
            {
                return DisplayName(value);
            }

            // Lists each nonzero member whose bits are all set: with Read=1 and Write=2, an
            // undefined 3 gives "Read, Write"; bits that no member covers are dropped.
            var bits = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return string.Join(", ", Enum.GetValues(EnumType).Cast<object>()
                .Where(flag => Convert.ToInt64(flag, CultureInfo.InvariantCulture) is var f && f != 0 && (bits & f) == f)
                .Select(DisplayName));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is not string text)
            {
                return base.ConvertFrom(context, culture, value);
            }

            long bits = 0;
            foreach (var part in text.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                // Display names must match exactly; a part that matches none is handed to
                // EnumConverter, and empty text yields zero.
                var match = Enum.GetValues(EnumType).Cast<object>().FirstOrDefault(v => DisplayName(v) == part);
                bits |= Convert.ToInt64(match ?? base.ConvertFrom(context, culture, part), CultureInfo.InvariantCulture);
            }

            return Enum.ToObject(EnumType, bits);
        }

        private string DisplayName(object value)
        {
            var name = Enum.GetName(EnumType, value);
            var display = name == null ? null : EnumType.GetField(name)?.GetCustomAttribute<DisplayAttribute>();
            return display?.GetName() ?? value.ToString();
        }
    }
}
