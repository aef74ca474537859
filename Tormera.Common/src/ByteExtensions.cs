/*
 * Renders bytes as upper-case hexadecimal pairs separated by spaces, e.g. "01 AB FF", for logs;
 * and tells whether a received byte is the ASCII character of a hexadecimal digit.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common
{
    public static class ByteExtensions
    {
        public static string ToHexString(this IEnumerable<byte> data)
        {
            return data == null ? string.Empty : string.Join(" ", data.Select(b => b.ToString("X2", System.Globalization.CultureInfo.InvariantCulture)));
        }

        public static string ToHexString(this byte[] data, int offset, int count)
        {
            return data == null ? string.Empty : data.Skip(offset).Take(count).ToHexString();
        }

        public static bool IsHexCharacter(this byte value)
        {
            return System.Uri.IsHexDigit((char)value);
        }
    }
}
