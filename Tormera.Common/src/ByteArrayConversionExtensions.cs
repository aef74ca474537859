/*
 * Reads whole numbers from, and writes them into, byte arrays as the ADR counters and their setup
 * records carry them: in the given number of octets, most significant first.
 */
using System;

namespace Tormera.Common
{
    public static class ByteArrayConversionExtensions
    {
        public static short ToInt16(this byte[] data, int offset, int length)
        {
            return (short)ToUnsigned(data, offset, length);
        }

        public static ushort ToUInt16(this byte[] data, int offset, int length)
        {
            return (ushort)ToUnsigned(data, offset, length);
        }

        public static int ToInt32(this byte[] data, int offset, int length)
        {
            return (int)ToUnsigned(data, offset, length);
        }

        public static uint ToUInt32(this byte[] data, int offset, int length)
        {
            return (uint)ToUnsigned(data, offset, length);
        }

        /// <summary>
        /// Writes the value's low <paramref name="length"/> octets into the array at the offset.
        /// </summary>
        public static void CopyToByteArray(this int value, byte[] data, int offset, int length)
        {
            for (var i = 0; i < length; i++)
            {
                data[offset + i] = (byte)(value >> (8 * (length - 1 - i)));
            }
        }

        private static ulong ToUnsigned(byte[] data, int offset, int length)
        {
            if (offset < 0 || length < 0 || offset + length > data.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(offset), "The value lies outside the data.");
            }

            ulong value = 0;
            for (var i = 0; i < length; i++)
            {
                value = (value << 8) | data[offset + i];
            }

            return value;
        }
    }
}
