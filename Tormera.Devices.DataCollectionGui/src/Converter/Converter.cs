/*
 * Multi-value converter that returns a copy of the bound values array, so the consumer receives
 * all bound values together as one object[].
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Tormera.Devices.DataCollectionGui.Converter
{
    public class Converter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Array.Clone makes a shallow copy: the array is new but its elements are shared.
            return values.Clone();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
