/*
 * Converts between DateTime and text without depending on the current culture, so timestamps
 * written to and read from configuration round-trip the same on any machine. Text is produced with
 * the universal sortable "u" pattern (yyyy-MM-dd HH:mm:ssZ). It is parsed with the invariant
 * culture and RoundtripKind, so a trailing Z keeps the UTC kind instead of being shifted to local
 * time. StateMachine uses the converter for LastModified and its string form.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Tormera.Common
{
	public sealed class InvariantDateTimeConverter : TypeConverter
	{
		#region TypeConverter Overrides

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(DateTime) || base.CanConvertTo(context, destinationType);
		}

		public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
		{
			object? converted = null;
			// A value that is already of the target type is returned unchanged.
			if (value?.GetType() == destinationType)
			{
				converted = value;
			}
			else if (destinationType == typeof(string))
			{
				converted = $"{value:u}";
			}
			else if (destinationType == typeof(DateTime))
			{
				converted = DateTime.Parse(value!.ToString()!, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
			else
			{
				converted = base.ConvertTo(context, culture, value, destinationType);
			}
			return converted;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
		{
			return (sourceType == typeof(DateTime)) || (sourceType == typeof(string)) ? true : base.CanConvertTo(context, sourceType);
		}

		public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
		{
			return value is DateTime ? value : DateTime.Parse(value.ToString()!, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
		}

		public override bool IsValid(ITypeDescriptorContext? context, object? value)
		{
			var wasValid = false;
			// Only strings are checked here: a string is valid exactly when invariant parsing
			// succeeds, and the FormatException from a failed parse is swallowed so the method
			// reports false.
			if (value is string)
			{
				try
				{
					_ = DateTime.Parse(value.ToString()!, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
					wasValid = true;
				}
				catch (FormatException) {}
			}
			else
			{
				wasValid = base.IsValid(context, value);
			}
			return wasValid;

		}

		#endregion
	}
}
