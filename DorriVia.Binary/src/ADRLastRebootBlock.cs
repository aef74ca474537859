using System.ComponentModel;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Properties;

namespace DorriVia.Binary
{
    /// <summary>
    ///     Last reboot structure data. If present this block immediately follows the Equipment Information block.
    /// </summary>
    public class ADRLastRebootBlock : AdrLengthBlock
    {
        private AdrRebootType _rebootType;
        private AdrRtc _lastReboot;
        private WORDField _numReboots;

        /// <summary>
        ///     Initializes a new instance of the ADRLastRebootBlock class.
        /// </summary>
        public ADRLastRebootBlock()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the ADRLastRebootBlock class and initializes its members from the specified
        ///     source stream.
        /// </summary>
        /// <param name="iStream">Source stream.</param>
        /// <seealso cref="Read(System.IO.Stream)"/>
        public ADRLastRebootBlock(Stream iStream)
        {
            Read(iStream);
        }

        /// <inheritdoc/>
        public override void Read(Stream input)
        {
            base.Read(input);

            var readStream = new MemoryStream(Data);
            _rebootType = (AdrRebootType)readStream.ReadByte();
            _lastReboot = new AdrRtc(readStream);
            _numReboots = new WORDField();
            _numReboots.Read(readStream);
        }

        /// <summary>Type of the reboot.</summary>
        /// <value>An instance of the AdrRebootType enumeration.</value>
        public AdrRebootType RebootType
        {
            get {
                return _rebootType;
            }
        }

        /// <summary>Date and time of the most recent reboot..</summary>
        /// <value>An instance of the AdrRTC class.</value>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public AdrRtc LastReboot {
            get {
                return _lastReboot;
            }
        }

        /// <summary>Number of reboots.</summary>
        /// <value>Reboots.</value>
        public int NumberOfReboots {
            get {
                return _numReboots.Value;
            }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            var sw = new StringWriter();
            sw.WriteLine("{0}, ", ADRLastRebootBlockText.HeaderTitle);
            sw.Write("{0}: ", ADRLastRebootBlockText.LastRebootAttribute);
            sw.Write("{0} ", RebootType.ToString("G").ToUpper(CultureInfo.CurrentCulture));
            sw.Write("{0} ", ADRLastRebootBlockText.AtAttribute);
            sw.Write("{0:HH:mm:ss} ", LastReboot.Date);
            sw.Write("{0} ", ADRLastRebootBlockText.OnAttribute);
            sw.Write("{0} ", LastReboot.Date.ToString(Settings.Default.DateFormat, CultureInfo.CurrentCulture));
            sw.WriteLine("{0}: {1} ", ADRLastRebootBlockText.NumRebootsAttribute, NumberOfReboots);
            return sw.ToString();
        }
    }
}
