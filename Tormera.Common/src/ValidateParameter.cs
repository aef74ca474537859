using System;
using System.Linq.Expressions;

namespace Tormera.Common
{
    /// <summary>
    /// Argument checks that name the checked parameter from the lambda that reads it.
    /// </summary>
    public static class ValidateParameter
    {
        /// <summary>Throws ArgumentNullException, named after the parameter the lambda reads, when its value is null.</summary>
        public static void IsNotNull<T>(Expression<Func<T>> parameter, string message = null)
        {
            if (parameter.Compile()() != null)
            {
                return;
            }

            var name = NameOf(parameter);
            throw message == null ? new ArgumentNullException(name) : new ArgumentNullException(name, message);
        }

        /// <summary>Throws ArgumentException, named after the parameter, when its value does not satisfy the condition.</summary>
        public static void Matches<T>(Expression<Func<T>> parameter, Func<T, bool> condition, string message = null)
        {
            if (condition(parameter.Compile()()))
            {
                return;
            }

            throw new ArgumentException(message ?? "The value does not meet the required condition.", NameOf(parameter));
        }

        /// <summary>Throws ArgumentOutOfRangeException, named after the parameter, when its value lies outside minimum to maximum (both included).</summary>
        public static void IsWithinRange<T>(Expression<Func<T>> parameter, T minimum, T maximum, string message = null)
            where T : IComparable<T>
        {
            var value = parameter.Compile()();
            if (value.CompareTo(minimum) >= 0 && value.CompareTo(maximum) <= 0)
            {
                return;
            }

            throw new ArgumentOutOfRangeException(NameOf(parameter), value, message);
        }

        /// <summary>Throws ArgumentException, named after the parameter, when its value is not a <typeparamref name="T"/>.</summary>
        public static void IsInstanceOfType<T>(Expression<Func<object>> parameter, string message = null)
        {
            if (parameter.Compile()() is T)
            {
                return;
            }

            throw new ArgumentException(message ?? $"The value is not of type {typeof(T).Name}.", NameOf(parameter));
        }

        private static string NameOf<T>(Expression<Func<T>> parameter)
            => (parameter.Body as MemberExpression)?.Member.Name ?? parameter.Body.ToString();
    }
}
