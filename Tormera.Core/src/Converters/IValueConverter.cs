using System;
using System.Globalization;

namespace Tormera.Core.Converters
{
    /// <summary>
    /// Converts a value to the form it is shown in and back; the converters of this namespace
    /// (speed, length, weight) take the unit to show in as the parameter.
    /// </summary>
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
