using System;

namespace Tormera.Common.Conditions
{
    public static class ConditionExtensions
    {
        /// <summary>
        /// When the condition expires (UTC); <see cref="DateTime.MaxValue"/> when it does not.
        /// </summary>
        public static DateTime GetExpiration(this ICondition condition)
        {
            return (condition as IExpiringCondition)?.Expiration ?? DateTime.MaxValue;
        }
    }
}
