using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Tormera.Common
{
    public static class StringExtensions
    {
        /// <summary>Formats the string with the given arguments in the current culture.</summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        /// <summary>The bytes a string of hexadecimal digit pairs stands for, e.g. {0x0A, 0xFF} for "0AFF"; white space is ignored.</summary>
        public static byte[] FromRawHexToByteArray(this string hex)
        {
            var digits = new StringBuilder();
            foreach (var c in hex ?? string.Empty)
            {
                if (!char.IsWhiteSpace(c))
                {
                    digits.Append(c);
                }
            }

            return Convert.FromHexString(digits.ToString());
        }

        /// <summary>The MD5 hash of the string's UTF-8 bytes, as lower-case hex.</summary>
        public static string GetHashEncodedAsHex(this string value)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(value))).ToLowerInvariant();
        }

        /// <summary>The lines of the text, whatever their line ends, without the empty ones.</summary>
        public static string[] SplitOnNewlineRemovingEmptyEntries(this string text)
        {
            return text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The string cut to at most <paramref name="maximumLength"/> characters.</summary>
        public static string Truncate(this string value, int maximumLength)
        {
            return value == null || value.Length <= maximumLength ? value : value.Substring(0, maximumLength);
        }
    }
}
