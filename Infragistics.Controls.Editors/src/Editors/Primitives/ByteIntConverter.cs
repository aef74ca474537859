/*
 * Converts between a byte source and an int editor value, in both directions. Null maps to zero
 * either way, and ints are clamped into byte range on the way back.
 */
using System;
using System.Windows.Data;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// This converted class is used to convert a byte value to an int.
	/// </summary>
	public class ByteIntConverter : IValueConverter
	{
		/// <summary>
		/// Provides conversion from byte to int
		/// </summary>
		/// <param name="value">The bindings source value</param>
		/// <param name="targetType">The target type for which to convert the value to</param>
		/// <param name="parameter">The ConverterParameter if specified in the binding</param>
		/// <param name="culture">The current culture</param>
		/// <returns>The converted value</returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A null source yields an int 0 instead of failing.
			if (value == null)
				return System.Convert.ToInt32(0);

			// The runtime type of value is tested, not targetType, so any boxed byte converts
			// whatever the binding target asks for.
			if (value.GetType() == typeof(byte))
			{
				return System.Convert.ToInt32((byte)value);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// Provides conversionn from int to byte
		/// </summary>
		/// <param name="value">The bindings source value</param>
		/// <param name="targetType">The target type for which to convert the value to</param>
		/// <param name="parameter">The ConverterParameter if specified in the binding</param>
		/// <param name="culture">The current culture</param>
		/// <returns>The converted value</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null)
				return System.Convert.ToByte(0);

			// Only a boxed int is accepted; a long or a string coming from the editor reaches the
			// throw below.
			if (value.GetType() == typeof(int))
			{
				int i = (int)value;

				// Clamping keeps ConvertToByte from overflowing: -5 gives 0, 1000 gives 255, and
				// 42 is unchanged.
				if (i < 0)
					i = 0;

				if (i > 255)
					i = 255;

				return System.Convert.ToByte(i);
			}

			throw new NotImplementedException();
		}
	}
}
