/*
 * Extension methods that read component-model attributes from PropertyInfo, PropertyDescriptor and
 * Type and turn them into the values the property grid needs, with a fixed fallback when an
 * attribute is absent. Each attribute reader goes through GetAttribute<T>, which takes the first
 * match from GetAttributes<T>; a null reflection object yields an empty sequence and so a null
 * attribute, which the callers map to their default. Other helpers inspect types for a collection
 * element type and a public parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Infragistics.Controls.Editors
{
	internal static class ReflectionExtensions
	{
		/// <summary>
		/// Without a CategoryAttribute the category comes from the localized "DefaultCategoryName"
		/// resource rather than an empty string.
		/// </summary>
		internal static string CategoryNameAttributeValue(this PropertyInfo propertyInfo)
        {
            var attribute = propertyInfo.GetAttribute<CategoryAttribute>();

            if (attribute != null)
                return attribute.Category;
            else
                return PropertyGridUtilities.GetString("DefaultCategoryName");
        }

        /// <summary>
        /// Returns the <see cref="DefaultPropertyAttribute"/> name of the specified <see cref="Type"/>.
        /// </summary>
        internal static string DefaultPropertyAttributeValue(this Type type)
        {
            var attribute = type.GetAttribute<DefaultPropertyAttribute>();

            if (attribute != null)
                return attribute.Name;
            else
                return string.Empty;
        }

        internal static string DescriptionAttributeValue(this PropertyInfo propertyInfo)
            {
            var attribute = propertyInfo.GetAttribute<DescriptionAttribute>();

            if (attribute != null)
                return attribute.Description;
            else
                return string.Empty;
        }

        internal static string DisplayNameAttributeValue(this PropertyInfo propertyInfo)
        {
            var attribute = propertyInfo.GetAttribute<DisplayNameAttribute>();

            if (attribute != null)
                return attribute.DisplayName;
            else
                return string.Empty;
        }

		internal static T GetAttribute<T>(this PropertyDescriptor propertyDescriptor)
			where T : Attribute
		{
			// Returns null when the descriptor is null or carries no attribute of type T.
			return propertyDescriptor.GetAttributes<T>().FirstOrDefault();
		}

		internal static IEnumerable<T> GetAttributes<T>(this PropertyDescriptor propertyDescriptor)
			where T : Attribute
		{
			if (null != propertyDescriptor)
				return propertyDescriptor.Attributes.OfType<T>();

			return Enumerable.Empty<T>();
		}

		internal static T GetAttribute<T>(this PropertyInfo propertyInfo)
				where T : Attribute
		{
			return propertyInfo.GetAttributes<T>().FirstOrDefault();
		}

		internal static IEnumerable<T> GetAttributes<T>(this PropertyInfo propertyInfo)
			where T : Attribute
		{
			// Passing true also returns attributes declared on the members a property overrides.
			if (null != propertyInfo)
				return propertyInfo.GetCustomAttributes(typeof(T), true).OfType<T>();
						
			return Enumerable.Empty<T>();
		}

		internal static T GetAttribute<T>(this Type type)
				where T : Attribute
		{
			return type.GetAttributes<T>().FirstOrDefault();
		}

		internal static IEnumerable<T> GetAttributes<T>(this Type type)
			where T : Attribute
		{
			if (null != type)
                return type.GetCustomAttributes(typeof(T), true).OfType<T>();

			return Enumerable.Empty<T>();
		}

		internal static Type GetICollectionGenericType(this Type type)
		{
			// With checkNonGenericVersion false, a type that implements only the non-generic
			// ICollection returns null here before the interface walk.
			if (!PropertyGridUtilities.GetDoesTypeImplementInterface(type, "ICollection", checkNonGenericVersion: false))
				return null;

			// An interface type is included itself because GetInterfaces does not list the type it
			// is called on; e.g. ICollection<string> and List<string> both yield string.
			foreach (var typeInterface in (type.IsInterface ? new[] { type } : Type.EmptyTypes).Concat(type.GetInterfaces()))
			{
				// The FullName test keeps ICollection<T> from other namespaces out, which the
				// name-only check above let through.
				if (typeInterface.FullName.Contains("System.Collections.Generic.ICollection") &&
					typeInterface.IsGenericType)
				{
					var genericArgs = typeInterface.GetGenericArguments();
					if (genericArgs.Length == 1)
						return genericArgs[0];
				}
			}

			return null;
		}

        /// <summary>
        /// Determines if the property has a public parameterless constructor.
        /// </summary>
        internal static bool HasPublicParameterlessConstructor(this Type type)
        {
            foreach (var constructorInfo in type.GetConstructors(BindingFlags.Public | BindingFlags.Instance))
            {
                // Returns true as soon as any public instance constructor takes no parameters; a
                // type with none returns false.
                if (constructorInfo.GetParameters().Length < 1)
                {
                    return true;
                }
            }

            return false;
        }

		internal static bool IsBrowsableAttributeValue(this PropertyInfo propertyInfo)
		{
            var attribute = propertyInfo.GetAttribute<BrowsableAttribute>();

			// Properties without a BrowsableAttribute count as browsable; only Browsable(false)
			// hides one.
			return (attribute == null ||
					(attribute != null && attribute.Browsable));
		}

		internal static bool IsNullableType(this Type type)
		{
			return type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>));
		}

		internal static bool IsReadOnly(this PropertyInfo propertyInfo)
		{
			bool isReadOnly = false;
			// Read-only when there is no setter or only a non-public one, since
			// GetSetMethod(false) returns null for non-public setters.
			isReadOnly = (!propertyInfo.CanWrite || ((null == propertyInfo.GetSetMethod(false))));
			if (!isReadOnly)
			{
			    // A publicly writable property is still read-only when marked with
			    // ReadOnlyAttribute(true).
			    isReadOnly = propertyInfo.ReadOnlyAttributeValue();
			}

			return isReadOnly;
		}

		internal static bool ReadOnlyAttributeValue(this PropertyInfo propertyInfo)
		{
		    var attribute = propertyInfo.GetAttribute<ReadOnlyAttribute>();

			return attribute != null && attribute.IsReadOnly;
		}

		internal static bool IsMergableAttributeValue(this PropertyInfo propertyInfo)
		{
			var attribute = propertyInfo.GetAttribute<MergablePropertyAttribute>();

			// A missing MergablePropertyAttribute means mergeable; only AllowMerge false excludes
			// the property.
			return (attribute == null ||
			   (attribute != null && attribute.AllowMerge));
		}

		internal static bool IsMergableAttributeValue(this PropertyDescriptor propertyDescriptor)
		{
			// Same rule as the PropertyInfo overload, but read from the descriptor's attribute
			// collection.
			var attribute = propertyDescriptor.GetAttribute<MergablePropertyAttribute>();

			return (attribute == null ||
			   (attribute != null && attribute.AllowMerge));
		}
	}
}
