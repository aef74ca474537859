/*
 * Lets a property grid expand objects of type T while showing them as text. Converting to a string
 * gives the localized Present or NotPresent label, depending only on whether the value is null.
 * Converting to T passes a T value through unchanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR;

public class GenericExpandableObjectConverter<T> : ExpandableObjectConverter
{
	public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	{
		if (destinationType == typeof(T))
		{
			return true;
		}

		return base.CanConvertTo(context, destinationType);
	}

	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		return destinationType == typeof(string) ? value == null ? Resources.NotPresent : Resources.Present : destinationType == typeof(T) && value is T ? value : base.ConvertTo(context, culture, value, destinationType);
	}
}
