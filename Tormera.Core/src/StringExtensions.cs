/*
 * Small string helpers for adding and removing surrounding double quotes, copying characters into
 * a SecureString, and appending a suffix when it is missing. Quote and UnQuote share IsQuoted,
 * which treats a string as quoted when it both starts and ends with a double quote.
 */
using System;
using System.Linq;
using System.Security;

namespace Tormera.Core
{
    public static class StringExtensions
    {
        public static string Quote(this string value)
        {
            if (!value.IsQuoted())
            {
                value = $"\"{value}\"";
            }

            return value;
        }

        public static string UnQuote(this string value)
        {
            if (value.IsQuoted())
            {
                // Trim strips every leading and trailing quote, not just one pair, so three quotes
                // on each side of a come back as a; a lone quote counts as quoted and becomes
                // empty.
                value = value.Trim($"\"".ToCharArray());
            }

            return value;
        }

        private static bool IsQuoted(this string value)
        {
            return value.StartsWith(@"""", StringComparison.OrdinalIgnoreCase) &&
                   value.EndsWith(@"""", StringComparison.OrdinalIgnoreCase);
        }

        public static SecureString ConvertToSecureString(this string value)
        {
            return value.ToCharArray().Aggregate(new SecureString(), (s, c) =>
            {
                s.AppendChar(c);
                return s;
            });
        }

        public static string EnsureEndsWith(this string originalValue, string shouldEndWith)
        {
            if (!originalValue.EndsWith(shouldEndWith))
            {
                return originalValue + shouldEndWith;
            }

            return originalValue;
        }
    }
}
