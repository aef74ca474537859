/*
 * Scans incoming serial bytes for modem result lines framed by CR or LF, raises OnModemResponse
 * for each recognised result, and passes the rest on to the base listener. ProcessRawData tags
 * every byte index as unclaimed, consumed, or a possible partial result. It uses GetFrameLocation
 * to step from one frame byte to the next and the _commands table to match text. Unclaimed bytes
 * go through base.ProcessRawData, and partial-match bytes are appended after that result in the
 * returned array.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Tormera.Common;
using log4net;

namespace Tormera.Communications
{
    /// <summary>
    ///     Listens for messages from the Modem.
    /// </summary>
    /// <remarks>
    ///     Note that developers should be using IModem rather than ModemChannel* whenever
    ///     possible.
    /// </remarks>
    public class ModemListener : ProtocolListenerBase, IModemListener
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ModemListener));
        /// <summary>
        /// Maps each result code to the uppercase text the modem sends. Matching is by prefix, so
        /// CONNECT also matches CONNECT followed by extra text such as a speed.
        /// </summary>
        private Dictionary<ModemResponse, string> _commands;

        public event EventHandler<ModemResponseEventArgs> OnModemResponse;

        public ModemListener(IStreamBasedChannel channel) : base(channel)
        {
            // CR and LF each count as a frame boundary on their own.
            FrameBytes = new[]
                {
                    (char) 13, // CR - carriage return
                    (char) 10 // LF - line feed
                };

            InitLookup();
        }

        private void InitLookup()
        {
            _commands = new Dictionary<ModemResponse, string>
                {
                    {ModemResponse.Ok, "OK"},
                    {ModemResponse.Connect, "CONNECT"},
                    {ModemResponse.Busy, "BUSY"},
                    {ModemResponse.Error, "ERROR"},
                    {ModemResponse.NoAnswer, "NO ANSWER"},
                    {ModemResponse.NoCarrier, "NO CARRIER"},
                    {ModemResponse.NoDialTone, "NO DIAL TONE"},
                    {ModemResponse.Ring, "RING"}
                };
        }


        public char[] FrameBytes { get; set; }

        /// <summary>
        /// Example for the bytes CR LF O K CR LF (indices 0 to 5). Index 0 is followed directly by
        /// LF, so it is marked consumed. The text after index 1, up to and including the CR at 4,
        /// is OK CR, which matches Ok, so indices 1 to 4 are consumed and the event fires with OK.
        /// The final LF yields empty text, which every command starts with, so it is marked partial
        /// and is the only byte returned.
        /// </summary>
        protected internal override byte[] ProcessRawData(byte[] rawData)
        {
            int position = rawData.GetLowerBound(0);
            int lastIndex = rawData.GetUpperBound(0);
            _logger.DebugFormat("ProcessRawData - IncomingData : {0}", Encoding.ASCII.GetString(rawData));
            int frameLocation = GetFrameLocation(rawData, position);
            if (frameLocation < 0)
            {
                return base.ProcessRawData(rawData);
            }

            // State per byte index: 0 means unclaimed and passed to the base; 1 means a possible
            // start of a result, returned as it is; 2 means consumed by a recognised response or
            // by a repeated frame byte.
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            for (int i = position; i <= lastIndex; i++)
            {
                dictionary[i] = 0;
            }

            while (position <= lastIndex)
            {
                int location = GetFrameLocation(rawData, frameLocation + 1);
                string strData;
                // Two frame bytes in a row, such as CR LF: the first is dropped and the scan moves
                // on to the second.
                if (location == frameLocation + 1)
                {
                    dictionary[frameLocation] = 2;
                    frameLocation = location;
                    position = frameLocation;
                }
                else
                {
                    // The slice starts after the leading frame byte. When there is a next frame
                    // byte the slice includes it, and Trim later removes it. With no next frame
                    // byte, the slice runs to the end of the buffer.
                    int length = (location > 0) ? (location - frameLocation) : (rawData.GetUpperBound(0) - frameLocation);
                    strData = Encoding.ASCII.GetString(rawData, frameLocation + 1, length).ToUpper(CultureInfo.InvariantCulture);
                    ModemResponse[] response = (from kvp in _commands
                        where strData.StartsWith(kvp.Value, StringComparison.Ordinal)
                        select kvp.Key).ToArray();
                    // Partial matches are texts that are a prefix of a known result; for example,
                    // NO at the end of a read could still become NO CARRIER. Empty text is a
                    // prefix of every entry.
                    IEnumerable<int> unknown = from kvp in _commands
                        where kvp.Value.StartsWith(strData, StringComparison.Ordinal)
                        select 1;
                    if (response.Length != 0)
                    {
                        ModemResponseEventArgs e = new ModemResponseEventArgs(response.First(), strData.Trim());
                        _logger.DebugFormat("Saw response {0} ({1})", e.FullResponse, e.Value);
                        OnModemResponse.Raise(this, e, true);
                        int index = frameLocation + length;
                        // Marks from the leading frame byte through the trailing one, so neither
                        // is handed on.
                        for (int i = frameLocation; i <= index; i++)
                        {
                            dictionary[i] = 2;
                        }

                        frameLocation = index;
                    }
                    else if (unknown.Any())
                    {
                        // A possible partial result is held back from the base and returned
                        // separately, together with its leading frame byte.
                        int index = frameLocation + length;
                        for (int j = frameLocation; j <= index; j++)
                        {
                            dictionary[j] = 1;
                        }

                        frameLocation = index;
                    }

                    // If neither match was found, nothing is marked and frameLocation is
                    // unchanged. The text therefore stays unclaimed, and the search resumes just
                    // after the leading frame byte, finding the trailing one next.
                    position = frameLocation + 1;
                    frameLocation = GetFrameLocation(rawData, position);
                    if (frameLocation == -1)
                    {
                        position = lastIndex + 1;
                    }
                }
            }

            byte[] source = dictionary.Where(a => a.Value == 0).Select(s => rawData[s.Key]).ToArray();
            byte[] other = dictionary.Where(a => a.Value == 1).Select(s => rawData[s.Key]).ToArray();
            // Stays null when no byte is unclaimed or partial, for example when the buffer holds
            // only recognised responses.
            byte[] returnValue = null;
            if (source.Length != 0)
            {
                returnValue = base.ProcessRawData(source.ToArray());
            }

            if (other.Length != 0)
            {
                returnValue = (returnValue == null) ? other.ToArray() : returnValue.Concat(other).ToArray();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the first index at or after index whose byte equals any FrameBytes value, or -1
        /// when there is none or index is already past the end.
        /// </summary>
        private int GetFrameLocation(byte[] data, int index)
        {
            int result = -1;
            int upperBound = data.GetUpperBound(0);
            while (result == -1 && index <= upperBound)
            {
                for (int i = FrameBytes.GetLowerBound(0); i <= FrameBytes.GetUpperBound(0); i++)
                {
                    if (data[index] == FrameBytes[i])
                    {
                        result = index;
                        break;
                    }
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// Hides the base method with an internal one that only forwards to it.
        /// </summary>
        internal new void WaitForAsynchronousOperations()
        {
            base.WaitForAsynchronousOperations();
        }
    }
}
