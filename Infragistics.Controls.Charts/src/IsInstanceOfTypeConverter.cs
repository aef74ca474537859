/*
 * Binding converter returning true only when the value is non-null and the parameter is a Type
 * that the value is an instance of; ConvertBack passes the value through unchanged.
 */
using System;
using System.Windows.Data;
using System.Globalization;
namespace Infragistics.Controls.Charts
{
    internal class IsInstanceOfTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter is Type && ((Type)parameter).IsInstanceOfType(value);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }

}
