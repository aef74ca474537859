/*
 * Keeps one on/off switch per VehicleMonitorFilterFlag value, selecting which vehicle fields a
 * live monitor reports, and moves that set between three forms: named boolean properties, a packed
 * bit field read from and written to a stream or byte sequence, and an XML element with one child
 * per enabled field. Every property goes through the indexer, which raises Changed only when a
 * switch actually flips. The bit field puts flag n in bit n % 8 of byte n / 8, counted from the
 * low-order end, and the highest-order byte comes first in the encoded bytes. The encoding is
 * trimmed to the bytes that the highest enabled flag needs. Loading from XML or from bytes sets
 * the switches directly and raises no Changed event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using log4net;
using Tormera.Common;
using System.Globalization;

// ReSharper disable CheckNamespace
namespace Tormera.Devices.DataCollection.ADR.Setup
// ReSharper restore CheckNamespace
{
    public class VehicleMonitorFilter : IAdrObjectBlock, IXmlConvertible, IRaisesChanged
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof (VehicleMonitorFilter));
        public event EventHandler<SettingChangeEventArgs> Changed;

        /// <summary>
        /// Indexed by the numeric value of each VehicleMonitorFilterFlag, so if the enum values
        /// have gaps, the unused slots simply stay false.
        /// </summary>
        private readonly bool[] _flags;

        public VehicleMonitorFilter()
        {
            // The array is sized by the largest enum value rather than by the number of names, so
            // every value can be used as an index; a largest value of 19 gives 20 slots.
            var flagCount = Enum.GetValues(typeof(VehicleMonitorFilterFlag)).Cast<int>().Max();
            _flags = new bool[flagCount + 1];
        }

        public bool this[VehicleMonitorFilterFlag key]
        {
            // Convert.ToInt16 turns the enum into its underlying number, which is the array index.
            get { return _flags[Convert.ToInt16(key, CultureInfo.InvariantCulture)]; }
            set
            {
                var may = Convert.ToInt16(key, CultureInfo.InvariantCulture);

                // Setting a switch to the value it already has does nothing and raises no event.
                if (_flags[may] == value) return;

                _flags[may] = value;
                // The event carries the flag's name and its previous value, which is always the
                // opposite of the new one because equal values returned early above.
                OnChanged(Enum.GetName(typeof(VehicleMonitorFilterFlag), key), !value);
            }
        }

        public bool ArrivalTime
        {
            get { return this[VehicleMonitorFilterFlag.ArrivalTime]; }
            set { this[VehicleMonitorFilterFlag.ArrivalTime] = value; }
        }

        public bool ArrivalDate
        {
            get { return this[VehicleMonitorFilterFlag.ArrivalDate]; }
            set { this[VehicleMonitorFilterFlag.ArrivalDate] = value; }
        }


        public bool FlowInformation
        {
            get { return this[VehicleMonitorFilterFlag.FlowInformation]; }
            set { this[VehicleMonitorFilterFlag.FlowInformation] = value; }
        }

        public bool Nax
        {
            get { return this[VehicleMonitorFilterFlag.Nax]; }
            set { this[VehicleMonitorFilterFlag.Nax] = value; }
        }

        public bool Headway
        {
            get { return this[VehicleMonitorFilterFlag.Headway]; }
            set { this[VehicleMonitorFilterFlag.Headway] = value; }
        }

        public bool Gap
        {
            get { return this[VehicleMonitorFilterFlag.Gap]; }
            set { this[VehicleMonitorFilterFlag.Gap] = value; }
        }

        public bool MagneticLength
        {
            get { return this[VehicleMonitorFilterFlag.MagneticLength]; }
            set { this[VehicleMonitorFilterFlag.MagneticLength] = value; }
        }

        public bool TotalWheelbase
        {
            get { return this[VehicleMonitorFilterFlag.TotalWheelbase]; }
            set { this[VehicleMonitorFilterFlag.TotalWheelbase] = value; }
        }


        public bool VehicleStatus
        {
            get { return this[VehicleMonitorFilterFlag.VehicleStatus]; }
            set { this[VehicleMonitorFilterFlag.VehicleStatus] = value; }
        }

        public bool VehicleNumber
        {
            get { return this[VehicleMonitorFilterFlag.VehicleNumber]; }
            set { this[VehicleMonitorFilterFlag.VehicleNumber] = value; }
        }


        public bool GrossWeight
        {
            get { return this[VehicleMonitorFilterFlag.GrossWeight]; }
            set { this[VehicleMonitorFilterFlag.GrossWeight] = value; }
        }

        public bool FirstAxleWeight
        {
            get { return this[VehicleMonitorFilterFlag.FirstAxleWeight]; }
            set { this[VehicleMonitorFilterFlag.FirstAxleWeight] = value; }
        }

        public bool AllAxleWeights
        {
            get { return this[VehicleMonitorFilterFlag.AllAxleWeights]; }
            set { this[VehicleMonitorFilterFlag.AllAxleWeights] = value; }
        }


        public bool IndividualWheelbases
        {
            get { return this[VehicleMonitorFilterFlag.IndividualWheelbases]; }
            set { this[VehicleMonitorFilterFlag.IndividualWheelbases] = value; }
        }

        public bool ViolationCodes
        {
            get { return this[VehicleMonitorFilterFlag.ViolationCodes]; }
            set { this[VehicleMonitorFilterFlag.ViolationCodes] = value; }
        }

        public bool Acceleration
        {
            get { return this[VehicleMonitorFilterFlag.Acceleration]; }
            set { this[VehicleMonitorFilterFlag.Acceleration] = value; }
        }

        public bool Class { get { return this[VehicleMonitorFilterFlag.Class]; } set { this[VehicleMonitorFilterFlag.Class] = value; } }

        public bool Speed
        {
            get { return this[VehicleMonitorFilterFlag.Speed]; }
            set { this[VehicleMonitorFilterFlag.Speed] = value; }
        }

        public bool RoadTemperature
        {
            get { return this[VehicleMonitorFilterFlag.RoadTemperature]; }
            set { this[VehicleMonitorFilterFlag.RoadTemperature] = value; }
        }


        public bool AxleGroupCount
        {
            get { return this[VehicleMonitorFilterFlag.AxleGroupCount]; }
            set { this[VehicleMonitorFilterFlag.AxleGroupCount] = value; }
        }

        /// <summary>
        /// This is the number of bytes that the ADR object should occupy when encoded/decoded.
        /// </summary>
        public int DataLength
        {
            get
            {
                // Scans down from the top slot to the highest enabled flag, then rounds its index
                // up to whole bytes: highest flag 9 gives (9 + 8) / 8 = 2 bytes, highest flag 7
                // gives 1, and with nothing enabled the scan ends at -1 and the length is 0.
                var largestFlag = _flags.Length - 1;

                while (largestFlag >= 0)
                {
                    if (_flags[largestFlag])
                    {
                        break;
                    }

                    largestFlag--;
                }

                return (largestFlag + 8) / 8;
            }
        }

        public long Read(Stream input, long maximumLength)
        {
            // Up to the requested length is read, the count actually read is reported back as the
            // number of bytes consumed, and those bytes are decoded by the byte-sequence overload.
            var readLength = Convert.ToInt32(maximumLength, CultureInfo.InvariantCulture);
            var bytes = new byte[readLength];
            var total = input.ReadAtLeast(bytes, readLength, throwOnEndOfStream: false);

            Read(bytes, total);

            return total;
        }

        public bool Write(Stream output)
        {
            // (_flags.Length + 8) / 8 bytes always covers every slot; for 20 slots that is 3
            // bytes.
            var flags = new byte[(_flags.Length + 8) / 8];

            foreach (VehicleMonitorFilterFlag value in Enum.GetValues(typeof (VehicleMonitorFilterFlag)))
            {
                var i = (int) value;
                if (!_flags[i]) continue;

                // Flag i goes to bit i % 8 of byte i / 8, counting from the low-order end; flag 9
                // sets 0x02 in byte 1.
                var byteOffset = i / 8;
                var bitMask = i % 8;

                flags[byteOffset] |= Convert.ToByte((1 << bitMask));
            }

            // Only the bytes up to the highest enabled flag are kept, then reversed so that the
            // highest-order byte is written first; flags 0 and 9 build 0x01, 0x02 and are written
            // as 0x02, 0x01.
            var outBuffer = flags.Take(DataLength).Reverse().ToArray();
            output.Write(outBuffer, 0, outBuffer.Length);
            return true;
        }

        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // Take the maximum number of bytes, read it in reverse order & asssign the bits to the flags.
            var bytes = inputData.Take(maximumLength).ToArray();

            // i counts the bytes still to decode; the first input byte is the highest-order one,
            // so after the decrement it is decoded with i = length - 1.
            var i = bytes.Length;

            while (i > 0)
            {
                var b = bytes[bytes.Length - i];
                i--;

                for (var j = 0; j < 8; j++)
                {
                    // Bit j of the byte decoded at index i is flag i * 8 + j; reading 0x02, 0x01
                    // sets flag 9 from the first byte and flag 0 from the second, the inverse of
                    // Write.
                    var k = i * 8 + j;

                    // Bits beyond the last known flag are ignored, and flags above the highest
                    // byte supplied keep their current values.
                    if (k <= _flags.GetUpperBound(0))
                    {
                        _flags[k] = ((b & (1 << j)) != 0);
                    }
                }
            }

            // Returns the input after this block so the caller can go on with the next object's
            // bytes.
            return inputData.Skip(maximumLength);
        }


        public object FromXmlElement(XmlElement element)
        {
            // All switches are cleared first, so the XML replaces the current set instead of
            // adding to it.
            for (var i = 0; i < _flags.Length; i++)
            {
                _flags[i] = false;
            }

            foreach (XmlNode node in element.ChildNodes)
            {
                var node1 = node as XmlElement;
                // Text, comments and other non-element children are skipped.
                if (node1 == null) continue;

                try
                {
                    // Element names are matched to flag names ignoring case; a name that matches
                    // no flag throws ArgumentException, which is logged and skipped so that one
                    // unknown entry does not reject the rest.
                    var enumValue = (VehicleMonitorFilterFlag) Enum.Parse((typeof (VehicleMonitorFilterFlag)), node1.Name, true);
                    var flagIndex = Convert.ToInt16(enumValue, CultureInfo.InvariantCulture);
                    _flags[flagIndex] = true;
                }
                catch (ArgumentException)
                {
                    _logger.WarnFormat("{0} is not a valid option. Ignoring.", node1.Name);
                }
            }

            return this;
        }

        public XmlElement ToXmlElement(XmlDocument document)
        {
            // The wrapper is named after the runtime type; FromXmlElement reads only its children
            // and does not check this name.
            var element = document.CreateElement(GetType().Name);

            foreach (VehicleMonitorFilterFlag value in Enum.GetValues(typeof (VehicleMonitorFilterFlag)))
            {
                var i = (int) value;
                // Only enabled flags get a child element, so an empty wrapper means every switch
                // is off, which matches FromXmlElement clearing all switches before reading.
                if (!_flags[i]) continue;

                var name = Enum.GetName(typeof (VehicleMonitorFilterFlag), i);
                var element1 = document.CreateElement(name);

                element.AppendChild(element1);
            }

            return element;
        }

        private void OnChanged(string name, bool previousValue)
        {
            if (Changed != null)
            {
                Changed(this, new SettingChangeEventArgs(name, previousValue));
            }
        }
    }
}
