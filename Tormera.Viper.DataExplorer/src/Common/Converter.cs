/*
 * Multi-value converter that hands a binding's source values through as one array, so a command
 * parameter can carry several bound objects at once.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Tormera.Viper.DataExplorer.Common
{
    public class Converter : IMultiValueConverter
    {
        public object Convert(
            object[] values,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Clone returns a shallow copy of the array WPF passes in.
            return values.Clone();
        }

        public object[] ConvertBack(object value,
            Type[] targetTypes,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
