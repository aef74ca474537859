/*
 * Shows the members of an enumeration by the names their Display attributes give (the
 * attribute's resource text where it names one), and reads those names back; members without the
 * attribute go by their own names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Tormera.Common.Converters
{
    public class EnumDisplayTypeConverter : EnumConverter
    {
        public EnumDisplayTypeConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
            {
                var field = EnumType.GetField(Enum.GetName(EnumType, value) ?? string.Empty, BindingFlags.Public | BindingFlags.Static);
                var name = field?.GetCustomAttribute<DisplayAttribute>()?.GetName();
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                var field = EnumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(f => string.Equals(f.GetCustomAttribute<DisplayAttribute>()?.GetName(), text, StringComparison.CurrentCulture));
                if (field != null)
                {
                    return field.GetValue(null);
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
