/*
 * The value of a setup object that holds a member of an enumeration: its number, in the fewest
 * octets of two's complement, most significant first (as the setup files hold it).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrEnumeratedValue<T> : AdrByteArray
        where T : struct, Enum
    {
        public T EnumeratedValue
        {
            get
            {
                long value = Data.Length > 0 && (Data[0] & 0x80) != 0 ? -1 : 0;
                foreach (var b in Data)
                {
                    value = (value << 8) | b;
                }

                return (T)Enum.ToObject(typeof(T), value);
            }

            set
            {
                var number = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                var bytes = new List<byte>();
                do
                {
                    bytes.Insert(0, (byte)(number & 0xFF));
                    number >>= 8;
                }
                while (!((number == 0 && (bytes[0] & 0x80) == 0) || (number == -1 && (bytes[0] & 0x80) != 0)));

                Data = bytes.ToArray();
            }
        }
    }
}
