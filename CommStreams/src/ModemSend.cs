/*
 * Builds modem AT commands and hands their bytes to the base SendMessage, returning its result.
 * Commands built from caller text, such as init strings and phone numbers, carry a backslash-r
 * escape for the closing carriage return. They pass through CDecode, which turns backslash escapes
 * into raw bytes. Fixed commands are written as byte arrays directly.
 */
using System;
using System.Globalization;
using System.IO;

namespace Tormera.Communications
{
    /// <summary>
    ///     Sends commands and responses to a Modem.
    /// </summary>
    /// <remarks>NOTE: This should never be used directly; IModem.SendModem shoudl be used instead.</remarks>
    public class ModemSend : ProtocolSendBase, IModemSend
    {
        /// <summary>
        /// Marked obsolete with the error flag set, so any call fails to compile. It sets
        /// OutputStream directly instead of going through the base channel constructor.
        /// </summary>
        [Obsolete("Prefer the alternate constructor that takes an IStreamBasedChannel", true)]
        public ModemSend(Stream outStream)
        {
            OutputStream = outStream;
        }

        public ModemSend(IStreamBasedChannel channel) : base(channel)
        {
        }

        public bool InitializeModem(string initString)
        {
            // Example: E0 becomes ATE0 followed by a backslash-r escape, which CDecode turns into
            // the bytes A, T, E, 0 and a carriage return. Escapes inside initString are decoded as
            // well.
            string s = "AT" + initString + "\\r";
            return SendMessage(CDecode(s));
        }

        public bool DialNumber(string phoneNumber)
        {
            // A backslash inside phoneNumber is treated as the start of an escape, just as in init
            // strings.
            string s = "ATD" + phoneNumber + "\\r";
            return SendMessage(CDecode(s));
        }

        public bool AnswerCall()
        {
            return SendMessage(new byte[]
                {
                    (byte) 'A',
                    (byte) 'T',
                    (byte) 'A',
                    (byte) 13 // \r - end of line          
                });
        }

        /// <summary>
        /// Sent without a carriage return, unlike every other command in this class.
        /// </summary>
        public bool SendCommandMode()
        {
            return SendMessage(new byte[]
                {
                    (byte) '+',
                    (byte) '+',
                    (byte) '+'
                });
        }

        public bool HangUp()
        {
            return SendMessage(new byte[]
                {
                    (byte) 'A',
                    (byte) 'T',
                    (byte) 'H',
                    (byte) 13 // \r - end of line          
                });
        }

        /// <summary>
        /// Copies text to bytes one character at a time, keeping only the low eight bits of each
        /// character. A backslash starts an escape: a, b, t, r, v, f and n give the matching
        /// control byte, and x takes exactly the next two characters as hex. Any other escaped
        /// character is written as itself, so a doubled backslash gives a single backslash. A
        /// trailing backslash or a cut-off hex escape is dropped and ends decoding.
        /// </summary>
        public static byte[] CDecode(string text)
        {
            var r = new StringReader(text);
            // The output is never longer than the input, so the text length is enough as the
            // initial capacity.
            var memoryStream = new MemoryStream(text.Length);
            bool eof = false;
            while (!eof)
            {
                int c = r.Read();
                switch (c)
                {
                    case -1:
                        eof = true;
                        break;
                    default:
                        memoryStream.WriteByte((byte) c);
                        break;
                    case '\\':
                        c = r.Read();
                        switch (c)
                        {
                            case -1:
                                eof = true;
                                break;
                            case 'a':
                                memoryStream.WriteByte((byte) '\a');
                                break;
                            case 'b':
                                memoryStream.WriteByte((byte) '\b');
                                break;
                            case 't':
                                memoryStream.WriteByte((byte) '\t');
                                break;
                            case 'r':
                                memoryStream.WriteByte((byte) '\r');
                                break;
                            case 'v':
                                memoryStream.WriteByte((byte) '\v');
                                break;
                            case 'f':
                                memoryStream.WriteByte((byte) '\f');
                                break;
                            case 'n':
                                memoryStream.WriteByte((byte) '\n');
                                break;
                            case 'x':
                                // hex escape - \xHH
                                c = r.Read();
                                if (c == -1)
                                {
                                    eof = true;
                                    break;
                                }
                                else
                                {
                                    int k = r.Read();
                                    if (k == -1)
                                    {
                                        eof = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Non-hex characters make byte.Parse throw
                                        // FormatException. For example, the escape with digits 4
                                        // and 1 yields byte 65.
                                        memoryStream.WriteByte(byte.Parse($"{(char)c}{(char)k}", NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                                        break;
                                    }
                                }
                            default:
                                memoryStream.WriteByte((byte) c);
                                break;
                        }
                        break;
                }
            }
            return memoryStream.ToArray();
        }
    }
}
