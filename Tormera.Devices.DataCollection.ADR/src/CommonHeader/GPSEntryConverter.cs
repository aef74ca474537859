using System;
using System.ComponentModel;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// This class is a type converter that helps display GPS entries in
	/// user interface contexts.
	/// </summary>
	public class GPSEntryConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Returns whether this converter can convert an object to the specified type, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert to.</param>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(GPSEntry))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(GPSEntry) && value is GPSEntry)
			{
				return value;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	} // class GPSEntryConverter
} // Namespace
