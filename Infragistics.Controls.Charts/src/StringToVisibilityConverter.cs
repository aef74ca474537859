using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace Infragistics.Controls.Charts
{
    /// <summary>Converts value to a Visibility, based on null or empty value of the string.</summary>
    public class StringToVisibilityConverter : IValueConverter
    {
		///<summary> 
        /// Converts a string any string except of String.Empty to Visibility.Visible, otherwise returns Visibility.Collapsed.
        ///</summary>
        ///<param name="value">The value.</param>
        ///<param name="targetType">Target type of the value.</param>
        ///<param name="parameter">Converter parameter.</param>
        ///<param name="culture">Current culture.</param>
        public object Convert( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            if (value == null)
                return Visibility.Collapsed;
            if (value is string && String.IsNullOrEmpty((string)value) )
                    return Visibility.Collapsed;
            return Visibility.Visible;
        }

		///<summary>
        /// Not Supported.
        ///</summary>
        public object ConvertBack( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            throw new NotSupportedException( );
        }


    }
}
