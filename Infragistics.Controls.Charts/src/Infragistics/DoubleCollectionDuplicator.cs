/*
 * Converter that returns a duplicate of a DoubleCollection in both directions, through
 * ShapeUtil.Duplicate.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics
{
    /// <summary>
    /// IValueConverter implementation that duplicates a DoubleCollection
    /// </summary>
    public class DoubleCollectionDuplicator : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A result is only produced when the value is a DoubleCollection and the target type
            // is exactly DoubleCollection. Any other pair, null included, yields null, and a
            // target of a base or interface type also gets null.
            if (value != null &&
                value is DoubleCollection &&
                targetType == typeof(DoubleCollection))
            {
                return ShapeUtil.Duplicate(value as DoubleCollection);
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null &&
                value is DoubleCollection &&
                targetType == typeof(DoubleCollection))
            {
                return ShapeUtil.Duplicate(value as DoubleCollection);
            }
            else
            {
                return null;
            }
        }
    }
}
