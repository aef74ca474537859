/*
 * The length of a setup record, in the ASN.1 definite form that the records' identifiers follow
 * (T-REC-X.690, 8.1.3): a length below 128 is one octet; a longer one is an octet 0x80 + n
 * followed by the length in n octets, most significant first. Lengths are always written in the
 * fewest octets, so the encoded size follows from the length alone.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.IO;

    public class SetupObjectLengthHandler
    {
        /// <summary>The length encoded at the given offset of the data.</summary>
        public int ReadLength(byte[] data, int offset)
        {
            if (offset >= data.Length)
            {
                throw new EndOfStreamException("A setup record ends before its length.");
            }

            var first = data[offset];
            if (first < 0x80)
            {
                return first;
            }

            var octets = first & 0x7F;
            if (octets == 0 || octets > 4 || offset + octets >= data.Length)
            {
                throw new InvalidDataException("A setup record has a length that cannot be read.");
            }

            var length = 0;
            for (var i = 1; i <= octets; i++)
            {
                length = (length << 8) | data[offset + i];
            }

            return length;
        }

        /// <summary>Number of octets the given length takes when encoded.</summary>
        public int EncodedLength(int length)
        {
            var octets = 1;
            if (length >= 0x80)
            {
                for (var remaining = length; remaining > 0; remaining >>= 8)
                {
                    octets++;
                }
            }

            return octets;
        }

        /// <summary>The octets of the given length, encoded.</summary>
        public byte[] Length(int length)
        {
            var output = new MemoryStream();
            WriteLength(output, length);
            return output.ToArray();
        }

        public void WriteLength(Stream output, int length)
        {
            if (length < 0x80)
            {
                output.WriteByte((byte)length);
                return;
            }

            var octets = EncodedLength(length) - 1;
            output.WriteByte((byte)(0x80 | octets));
            for (var i = octets - 1; i >= 0; i--)
            {
                output.WriteByte((byte)((length >> (8 * i)) & 0xFF));
            }
        }
    }
}
