using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace Tormera.Devices.DataCollectionGui.Common
{
    /// <summary>
    /// A Converter that wraps all the values in an IEnumerable
    /// </summary>
    public class ValidationConverter:IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Converter
        /// </summary>
        /// <param name="values">values</param>
        /// <param name="targetType">the target type</param>
        /// <param name="parameter">paramter</param>
        /// <param name="culture">the culture</param>
        /// <returns>enumerable of values</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
           return values.Clone();
        }

        /// <summary>
        /// ConvertBack
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="targetTypes">array of types</param>
        /// <param name="parameter">parameters</param>
        /// <param name="culture">culture</param>
        /// <returns>array of types</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
