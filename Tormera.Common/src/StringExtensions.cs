using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Tormera.Common
{
    public static class StringExtensions
    {
        /// <summary>The extension of the file name, dot included, in lower case; empty when it has none.</summary>
        public static string GetExtensionLowerCase(this string fileName)
        {
            return System.IO.Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant();
        }

        /// <summary>The string with the part of the given length at the given offset replaced by the replacement.</summary>
        public static string Replace(this string value, int offset, int length, string replacement)
        {
            return value.Remove(offset, length).Insert(offset, replacement);
        }

        /// <summary>The part of the given length at the given offset, padded on the right with the padding character where the string ends before it.</summary>
        public static string RightPaddedSubstring(this string value, int offset, int length, char padding)
        {
            var available = Math.Max(0, Math.Min(length, value.Length - offset));
            return value.Substring(Math.Min(offset, value.Length), available).PadRight(length, padding);
        }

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
