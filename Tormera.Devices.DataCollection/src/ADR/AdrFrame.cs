/*
 * The framing of the ADR protocol (set out at the top of AdrSend): Encode builds the escaped frame
 * of a message; TryTake finds the next frame in the bytes received.
 */
using System.Collections.Generic;

namespace Tormera.Devices.DataCollection.ADR
{
    internal static class AdrFrame
    {
        public const byte StartMarker = 0x02;
        public const byte Escape = 0x10;
        private const byte EscapeMask = 0x20;

        public static byte[] Encode(char letter, int comId, byte[] data)
        {
            var length = AdrProtocolConstants.MinimumMessageLength + data.Length;
            var frame = new byte[length];
            frame[0] = StartMarker;
            frame[AdrProtocolConstants.CommandCharOffset] = (byte)letter;
            frame[AdrProtocolConstants.MessageLengthOffset] = (byte)(length >> 8);
            frame[AdrProtocolConstants.MessageLengthOffset + 1] = (byte)length;
            frame[AdrProtocolConstants.MessageCommunicationIdOffset] = (byte)(comId >> 8);
            frame[AdrProtocolConstants.MessageCommunicationIdOffset + 1] = (byte)comId;
            data.CopyTo(frame, AdrProtocolConstants.MessageDataOffset);
            var sum = Checksum(frame, length - 2);
            frame[length - 2] = (byte)(sum >> 8);
            frame[length - 1] = (byte)sum;

            var escaped = new List<byte>(length + 8) { StartMarker };
            for (var i = 1; i < length; i++)
            {
                if (frame[i] == StartMarker || frame[i] == Escape)
                {
                    escaped.Add(Escape);
                    escaped.Add((byte)(frame[i] ^ EscapeMask));
                }
                else
                {
                    escaped.Add(frame[i]);
                }
            }

            return escaped.ToArray();
        }

        public static int Checksum(byte[] frame, int end)
        {
            var sum = 0;
            for (var i = AdrProtocolConstants.CommandCharOffset; i < end; i++)
            {
                sum = (sum + frame[i]) & 0xFFFF;
            }

            return sum;
        }

        /// <summary>
        /// Looks for the next frame in the data from the start index. Found: skipped is the number
        /// of bytes before the frame's start marker, consumed the bytes up to its end, and frame the
        /// unescaped frame (null when its length or checksum is wrong: a bad message, whose letter
        /// is still at offset 1 when it was read). Not found: false; skipped is the number of bytes
        /// that cannot begin a frame (those before a start marker, or all when there is none).
        /// </summary>
        public static bool TryTake(byte[] data, out int skipped, out int consumed, out byte[] frame, out char letter)
        {
            frame = null;
            letter = '\0';
            consumed = 0;
            skipped = System.Array.IndexOf(data, StartMarker);
            if (skipped < 0)
            {
                skipped = data.Length;
                return false;
            }

            var unescaped = new List<byte> { StartMarker };
            var position = skipped + 1;
            var length = AdrProtocolConstants.MinimumMessageLength;
            while (unescaped.Count < length)
            {
                if (position >= data.Length)
                {
                    return false;
                }

                var b = data[position++];
                if (b == StartMarker)
                {
                    // Another frame starts before this one ended: this one is broken.
                    consumed = position - 1;
                    letter = unescaped.Count > AdrProtocolConstants.CommandCharOffset ? (char)unescaped[AdrProtocolConstants.CommandCharOffset] : '\0';
                    return true;
                }

                if (b == Escape)
                {
                    if (position >= data.Length)
                    {
                        return false;
                    }

                    b = (byte)(data[position++] ^ EscapeMask);
                }

                unescaped.Add(b);
                if (unescaped.Count == AdrProtocolConstants.MessageCommunicationIdOffset)
                {
                    length = (unescaped[AdrProtocolConstants.MessageLengthOffset] << 8) | unescaped[AdrProtocolConstants.MessageLengthOffset + 1];
                    if (length < AdrProtocolConstants.MinimumMessageLength || length > AdrProtocolConstants.MaximumMessageLength)
                    {
                        consumed = position;
                        letter = (char)unescaped[AdrProtocolConstants.CommandCharOffset];
                        return true;
                    }
                }
            }

            consumed = position;
            var candidate = unescaped.ToArray();
            letter = (char)candidate[AdrProtocolConstants.CommandCharOffset];
            var sum = Checksum(candidate, length - 2);
            if (candidate[length - 2] == (byte)(sum >> 8) && candidate[length - 1] == (byte)sum)
            {
                frame = candidate;
            }

            return true;
        }
    }
}
