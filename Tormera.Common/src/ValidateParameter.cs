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

            var name = (parameter.Body as MemberExpression)?.Member.Name ?? parameter.Body.ToString();
            throw message == null ? new ArgumentNullException(name) : new ArgumentNullException(name, message);
        }
    }
}
