/*
 * Converts between a byte binding source and a double editor value, in both directions. On the way
 * back it clamps the value so the result always fits a byte, and any other target type throws.
 */
using System;
using System.Windows.Data;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// This converted class is used to convert a byte value to a double.
	/// </summary>
	public class ByteDoubleConverter : IValueConverter
	{
		/// <summary>
		/// Provides conversion from byte to double
		/// </summary>
		/// <param name="value">The bindings source value</param>
		/// <param name="targetType">The target type for which to convert the value to</param>
		/// <param name="parameter">The ConverterParameter if specified in the binding</param>
		/// <param name="culture">The current culture</param>
		/// <returns>The converted value</returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The unboxing cast runs before the target type is checked, so a null value or a value
			// that is not a boxed byte throws here.
			byte b = (byte)value;

			if (targetType == typeof(double))
			{
				return System.Convert.ToDouble(b);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// Provides conversionn from double to byte
		/// </summary>
		/// <param name="value">The bindings source value</param>
		/// <param name="targetType">The target type for which to convert the value to</param>
		/// <param name="parameter">The ConverterParameter if specified in the binding</param>
		/// <param name="culture">The current culture</param>
		/// <returns>The converted value</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (targetType == typeof(byte))
			{
				double d = (double)value;

				// Out-of-range input is clamped first: -3.5 becomes 0 and 300 becomes 255.
				// System.Convert.ToByte then rounds to the nearest whole number, with halves going
				// to even, so 2.5 gives 2 and 3.5 gives 4.
				if (d < 0)
					d = 0;

				if (d > 255)
					d = 255;

				return System.Convert.ToByte(d);
			}

			throw new NotImplementedException();
		}
	}
}
