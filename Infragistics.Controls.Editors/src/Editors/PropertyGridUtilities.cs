/*
 * Static helpers for the property grid: a tolerance-based comparison of doubles, name-based checks
 * on types and their interfaces, property lookup through TypeDescriptor or public instance
 * reflection, localized strings from SR, and debugger logging. The methods share no state; the
 * logging overloads all end in one helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;

namespace Infragistics.Controls.Editors
{	
	internal static class PropertyGridUtilities
	{
		/// <summary>
		/// Returns true on exact equality, otherwise only when the difference lies strictly inside
		/// a tolerance that grows with both magnitudes.
		/// </summary>
		internal static bool DoublesAreClose(double value1, double value2)
		{
			if (value1 == value2)
			{
				return true;
			}
			// problem case: floating-point types are imprecise
			// compare differences with the danger value
			double eps = (Math.Abs(value1) + Math.Abs(value2) + 10.0) * 2.220446049250313E-16;
			// The tolerance is (|a| + |b| + 10) times a tiny constant: for 1 and 1 + 1e-16 it is
			// about 2.7e-15, so they count as close; the added 10 keeps it above zero near zero.
			double num2 = value1 - value2;
			return (-eps < num2) && (eps > num2);
		}

		/// <summary>
		/// Matches by simple Name only, so an interface of that name in any namespace counts; the
		/// type itself is tested first, so passing an interface type also succeeds.
		/// </summary>
		internal static bool GetDoesTypeImplementInterface(Type type, string baseInterfaceName, bool checkNonGenericVersion = true, bool checkSingleParameterGenericVersion = true)
		{
			if (checkNonGenericVersion &&
				type.Name == baseInterfaceName)
				return true;
			
			// Reflection names a one-parameter generic with a "`1" suffix, so "ICollection" here
			// matches ICollection<T> but not a two-parameter generic.
			if (checkSingleParameterGenericVersion &&
				type.Name == baseInterfaceName + "`1")
				return true;

			foreach (var typeInterface in type.GetInterfaces())
			{
				if (checkNonGenericVersion &&
					typeInterface.Name == baseInterfaceName)
					return true;
				
				if (checkSingleParameterGenericVersion &&
					typeInterface.Name == baseInterfaceName + "`1")
					return true;
			}

			return false;
		}

		/// <summary>
		/// Builds a suffix from simple argument names, e.g. Dictionary&lt;string,int&gt; gives
		/// "&lt;String,Int32&gt;"; non-generic types give an empty string.
		/// </summary>
		internal static string GetGenericTypeArgumentsAsString(Type type)
		{
			if (!type.IsGenericType)
				return string.Empty;

			var stringBuilder = new StringBuilder(3);
			stringBuilder.Append("<");
			foreach(var arg in type.GetGenericArguments())
			{
				// The opening "<" makes the length 1, so a comma goes before every argument except
				// the first.
				if (stringBuilder.Length > 1)
					stringBuilder.Append(",");

				stringBuilder.Append(arg.Name);
			}
			stringBuilder.Append(">");

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Any dot counts, e.g. "Grid.Row" splits into two parts and returns true.
		/// </summary>
		internal static bool GetIsAttachedPropertyName(string propertyName)
		{
			return propertyName.Split(new string[] { "." }, StringSplitOptions.None).Length > 1;
		}

		internal static Type GetListTypeFromPropertyType(Type propertyType)
		{
			// The type is checked before its interfaces, so IList<T> itself resolves too;
			// List<int> yields int, and a type without IList<> yields null.
			var interfaceType = new[] { propertyType }
				.Concat(propertyType.GetInterfaces())
				.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));

			if (interfaceType == null)
				return null;

			return interfaceType.GetGenericArguments()[0];
		}

		/// <summary>
		/// Returns the <see cref="PropertyDescriptorCollection"/> for a component (instance).
		/// </summary>
		internal static PropertyDescriptorCollection GetPropertyDescriptors(object instance)
		{
			return TypeDescriptor.GetProperties(instance);
		}

		/// <summary>
		/// Returns the <see cref="PropertyDescriptorCollection"/> for a component (class).
		/// </summary>
		internal static PropertyDescriptorCollection GetPropertyDescriptors(Type type)
		{
			return TypeDescriptor.GetProperties(type);
		}

		internal static PropertyInfo[] GetPropertyInfoArray(object instance)
		{
			var properties = instance
				.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance);

			return properties;
		}

		internal static PropertyInfo[] GetPropertyInfoArray(Type type)
		{
			return type
					.GetProperties(BindingFlags.Public | BindingFlags.Instance);
		}

        /// <summary>
        /// Returns the localized string from the SR resource file.
        /// </summary>
		internal static string GetString(string name)
		{
			return global::SR.GetString(name);
		}

        /// <summary>
        /// Returns the localized string from the SR resource file.
        /// </summary>
		internal static string GetString(string name, params object[] args)
		{
            return global::SR.GetString(name, args);
		}
        
        internal static bool IsNullableType(Type type)
        {
            return type.IsGenericType &&
                type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }

		#region LogDebugger

		internal static void LogDebuggerError(string errorMsg)
		{
            LogDebuggerError("Global", errorMsg);
		}

        internal static void LogDebuggerError(string category, string errorMsg)
        {
            // Errors log at level 50 and warnings at 40, under "Global" unless a category is
            // given.
            LogDebuggerErrorHelper(category, errorMsg, 50);
        }

        internal static void LogDebuggerWarning(string errorMsg)
        {
            LogDebuggerWarning("Global", errorMsg);
        }

        internal static void LogDebuggerWarning(string category, string errorMsg)
        {
            LogDebuggerErrorHelper(category, errorMsg, 40);
        }

		private static void LogDebuggerErrorHelper(string category, string errorMsg, int level)
		{
			// Nothing is written unless a debugger is attached and logging.
			if (Debugger.IsAttached &&
				Debugger.IsLogging())
			{
				Debugger.Log(level, category, errorMsg);
			}
		}
		#endregion // LogDebugger
	}
}
