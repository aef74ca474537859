/*
 * Writes byte traffic to the log at Info level in one of three text layouts, taking its on/off
 * switch and layout from CommunicationsLogging.Current when it is created. The caller supplies a
 * format string with a {0} slot that receives the rendered bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Tormera.Communications;

using log4net;

namespace Tormera.Communications
{
    /// <summary>
    /// Dumps the data in a verbose format to the debug output
    /// </summary>
    /// <remarks>
    /// Used to represent all of the data which was sent or received over the wire.  The dump is controlled
    /// by the configuration and is attached to the comm. channel.
    /// </remarks>
    public class VerboseDump
    {
        /// <summary>
        /// Logging object for dumping the information
        /// </summary>
        private readonly ILog _logger = LogManager.GetLogger(typeof(VerboseDump));

        /// <summary>
        /// Format string to use
        /// </summary>
        private readonly string _format;

        /// <summary>
        /// Create a verbose dump object
        /// </summary>
        /// <param name="format">initial format to use</param>
        public VerboseDump(string format)
        {
            // Settings are read once here; later changes to the global logging options do not
            // reach an existing instance unless Enabled or DumpFormat is set on it.
            _format = format;
            Enabled = CommunicationsLogging.Current.VerboseCommunicationsDump;
            DumpFormat = CommunicationsLogging.Current.DumpFormat;
        }

        /// <summary>
        /// Format of the verbose dump
        /// </summary>
        public VerboseDumpFormat DumpFormat { get; set; }

        /// <summary>
        /// Is the dump enabled
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Dump information about the enumerated data
        /// </summary>
        /// <param name="data">bytes of data</param>
        public void Dump(IEnumerable<byte> data)
        {
            // If we're not going to log it, then don't bother to process it
            if (!(Enabled && _logger.IsInfoEnabled)) return;

            string dumpData;

            switch (DumpFormat)
            {
                case VerboseDumpFormat.Hexadecimal:
                    // Two upper-case hex digits per byte, separated by spaces, 64 bytes per line:
                    // 100 bytes give one line of 64 and one of 36.
                    dumpData = string.Join(Environment.NewLine,
                                           data.Select(s => s.ToString("X2", CultureInfo.InvariantCulture)).Chunk(64).Select(s => string.Join(" ", s)
                               ));
                    break;
                case VerboseDumpFormat.Ascii:
                    // Under Encoding.ASCII, bytes above 0x7F become '?' and control bytes pass
                    // through unchanged.
                    dumpData = Encoding.ASCII.GetString(data.ToArray());
                    break;
                case VerboseDumpFormat.PrefixedHexadecimal:
                    // Each byte as 0x-prefixed hex, separated by commas, 16 per line, e.g. bytes 1
                    // and 171 give "0x01, 0xAB".
                    dumpData = string.Join(Environment.NewLine, data.Select(s => string.Format(CultureInfo.InvariantCulture, "0x{0:X2}", s))
                                                                    .Chunk(16).Select(s => string.Join(", ", s)));
                    
                    break;
                default:
                    // Any other enum value throws, but only while dumping is enabled, since the
                    // early return comes first.
                    throw new InvalidOperationException("Dump format not supported.");
            }

            _logger.InfoFormat(_format, dumpData);
        }
    }
}
