/*
 * Binding converter that shows an enum value by its localized name (EnumLocalizer), and turns a
 * name shown back into its value.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Tormera.Common.Localization;

namespace Tormera.Common.Converters
{
    public class EnumLocalizationConverter<T> : IValueConverter where T : struct, Enum
    {
        private readonly EnumLocalizer<T> _localizer;

        public EnumLocalizationConverter(EnumLocalizer<T> localizer)
        {
            _localizer = localizer;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is T item ? _localizer.GetLocalName(item) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Enum.GetValues<T>().FirstOrDefault(v => _localizer.GetLocalName(v) == value as string);
        }
    }
}
