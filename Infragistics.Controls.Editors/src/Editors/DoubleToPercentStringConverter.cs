/*
 * Formats a fraction as whole-number percent text for display only, and converting back always
 * throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Converts a double value (0 - 1) to a string representation as a whole number percent.
	/// </summary>
	/// <example>
	/// 0.2 -> "20%"
	/// </example>
	internal class DoubleToPercentStringConverter : IValueConverter
	{
		#region Methods

		#region Public

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (targetType == typeof(string))
			{
				// Convert.ToInt32 rounds halves to even, so 0.125 becomes 12.5 and then "12%".
				// Values are not capped, so 1.5 gives "150%". A value that is not a boxed double
				// throws at the cast.
				return System.Convert.ToInt32(((double)value) * 100).ToString() + "%";
			}

			throw new NotImplementedException();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion // Public

		#endregion // Methods
	}
}
