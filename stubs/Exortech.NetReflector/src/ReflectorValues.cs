/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Which values are written as text (strings, numbers, enums, dates and the like), how
 * that text is converted with the invariant culture, and the element types of collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Exortech.NetReflector
{
	internal static class ReflectorValues
	{
		public static bool IsText(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal)
				|| type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
		}

		public static object FromText(string text, Type type)
		{
			if (type == typeof(string)) return text;
			var target = Nullable.GetUnderlyingType(type) ?? type;
			if (target != type && string.IsNullOrEmpty(text)) return null;
			try
			{
				return TypeDescriptor.GetConverter(target).ConvertFrom(null, CultureInfo.InvariantCulture, text.Trim());
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is NotSupportedException || e is OverflowException)
			{
				throw new NetReflectorException($"Unable to convert \"{text}\" to {target.Name}.", e);
			}
		}

		public static string ToText(object value)
		{
			return value is string s ? s : TypeDescriptor.GetConverter(value.GetType()).ConvertToString(null, CultureInfo.InvariantCulture, value);
		}

		public static Type ItemType(Type collectionType)
		{
			if (collectionType.IsArray) return collectionType.GetElementType();
			var generic = new[] { collectionType }.Concat(collectionType.GetInterfaces())
				.FirstOrDefault(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(ICollection<>) || i.GetGenericTypeDefinition() == typeof(IEnumerable<>)));
			return generic?.GetGenericArguments()[0] ?? typeof(object);
		}

		public static bool IsConcrete(Type type) => type != null && !type.IsAbstract && !type.IsInterface && type != typeof(object);
	}
}
