/*
 * Models one sensor record made of a sensor ID byte, a type byte, an extensible flag field, and
 * one length-prefixed info block per flag byte read. Read decodes only the first info block into
 * debounce, sensitivity, hysteresis and offset, each present only when its flag bit 0 to 3 is set;
 * later blocks are kept as raw AdrLengthBlock objects. Write emits the same layout, first writing
 * the fields back into the first block's payload. The converter lets property grids expand an
 * entry into its properties.
 */
using System;
using System.ComponentModel;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    [System.ComponentModel.TypeConverter(typeof(ADREnhancedSensorEntryConverter))]
    public class ADREnhancedSensorEntry : IBinaryData
    {
        #region Instance Variables
        private byte _sensorID;
        private ADRSensorType _sensorType;
        /// <summary>
        /// Created by the default constructor and at the start of ReadInfo1, so Debounce can read
        /// it even when flag bit 0 is clear.
        /// </summary>
        private WORDField _debounce;
        private byte _sensitivity;
        private byte _hysteresis;
        /// <summary>
        /// The low 7 bits hold the offset and the top bit holds the WIM algorithm setting; see
        /// Offset and WimAlgorithm.
        /// </summary>
        private byte _offset;
        private ExtensibleFlagField _infoFlags;
        /// <summary>
        /// Index 0 holds the encoded sensor info; any later blocks are carried through unparsed.
        /// </summary>
        private AdrLengthBlock[] _infoBlocks;
        #endregion



        #region Class Constructor(s)

        public ADREnhancedSensorEntry()
        {
            _infoFlags = new ExtensibleFlagField(7);
            // One empty block gives Write an index 0 to fill.
            _infoBlocks = new[] { new AdrLengthBlock() };
            _debounce = new WORDField();
        }

        public ADREnhancedSensorEntry(Stream iStream)
        {
            Read(iStream);
        }
        #endregion



        #region IBinaryData Members

        public void Read(Stream input)
        {
            _sensorID = (byte)input.ReadByte();
            _sensorType = (ADRSensorType)input.ReadByte();
            _infoFlags = new ExtensibleFlagField(input);
            // One block follows per flag byte read: if the flag field consumed 2 bytes, two length
            // blocks are read and only the first is decoded.
            _infoBlocks = new AdrLengthBlock[_infoFlags.NumBytesRead];
            for (int count = 0; count < _infoFlags.NumBytesRead; count++)
            {
                switch (count)
                {
                    case 0:
                        _infoBlocks[count] = new AdrLengthBlock(input);
                        // The optional fields are parsed from the first block's own payload, so
                        // reading them never moves the outer stream past that block.
                        var s = new MemoryStream(_infoBlocks[count].Data);
                        ReadInfo1(s);
                        break;
                    default:
                        _infoBlocks[count] = new AdrLengthBlock(input);
                        break;
                }
            }
        }

        public bool Write(Stream output)
        {
            output.WriteByte(_sensorID);
            output.WriteByte((byte)_sensorType);
            _infoFlags.Write(output);
            // Debounce, sensitivity, hysteresis and offset are written into a stream opened over
            // the first block's Data before the blocks are emitted; such a stream cannot grow
            // beyond Data's length.
            WriteInfo1(new MemoryStream(_infoBlocks[0].Data));
            for (var index = _infoBlocks.GetLowerBound(0); index <= _infoBlocks.GetUpperBound(0); index++)
            {
                _infoBlocks[index].Write(output);
            }
            return true;
        }
        #endregion



        #region Private Methods
        /// <summary>
        /// Fields sit in the payload in flag-bit order 0 to 3, and absent ones take no bytes. With
        /// bits 1 and 3 set, the payload is two bytes: sensitivity, then offset. WriteInfo1 must
        /// keep the same order.
        /// </summary>
        private void ReadInfo1(Stream iStream)
        {
            _debounce = new WORDField();
            if (_infoFlags[0])
            {
                _debounce.Read(iStream);
            }
            if (_infoFlags[1])
            {
                _sensitivity = (byte)iStream.ReadByte();
            }
            if (_infoFlags[2])
            {
                _hysteresis = (byte)iStream.ReadByte();
            }
            if (_infoFlags[3])
            {
                _offset = (byte)iStream.ReadByte();
            }
        }

        private void WriteInfo1(Stream oStream)
        {
            if (_infoFlags[0])
            {
                _debounce.Write(oStream);
            }
            if (_infoFlags[1])
            {
                oStream.WriteByte(_sensitivity);
            }
            if (_infoFlags[2])
            {
                oStream.WriteByte(_hysteresis);
            }
            if (_infoFlags[3])
            {
                oStream.WriteByte(_offset);
            }
        }
        #endregion



        #region Public Methods

        /// <summary>
        /// The flag index is checked against UpperBound before indexing, so a flag beyond the bits
        /// read reports false instead of being looked up.
        /// </summary>
        public bool ContainsDataFor(ADRSensorFlag thisFlag)
        {
            return (((int)thisFlag <= _infoFlags.UpperBound) && (_infoFlags[(int)thisFlag]));
        }
        #endregion



        #region Public Properties

        [LocalizedDisplayName("SensorID")]
        public byte SensorID
        {
            get => _sensorID;
            set => _sensorID = value;
        }

        [LocalizedDisplayName("SensorType")]
        public ADRSensorType SensorType
        {
            get => _sensorType;
            set => _sensorType = value;
        }

        [LocalizedDisplayName("Debounce")]
        public int Debounce
        {
            get => _debounce.Value;
            set => _debounce.Value = value;
        }

        [LocalizedDisplayName("Sensitivity")]
        public byte Sensitivity
        {
            get => _sensitivity;
            set => _sensitivity = value;
        }

        [LocalizedDisplayName("Hysteresis")]
        public byte Hysteresis
        {
            get => _hysteresis;
            set => _hysteresis = value;
        }

        /// <summary>
        /// Offset and WimAlgorithm share _offset: a stored 0x85 reads as Offset 5 with WimAlgorithm
        /// Negetive. Assigning Offset keeps only the low 7 bits, so it also clears the top bit and
        /// WimAlgorithm then reads Positive.
        /// </summary>
        public byte Offset
        {
            get => (byte)(_offset & 0x7F);
            set => _offset = (byte)(value & 0x7F);
        }

        [LocalizedDisplayName("WimAlgorithm")]
        public WIMAlgorithmSetting WimAlgorithm
        {
            get => (_offset & 0x80) > 0 ? WIMAlgorithmSetting.Negetive : WIMAlgorithmSetting.Positive;
            set
            {
                // Positive clears the top bit; any other value sets it, leaving the offset bits
                // unchanged.
                if (value == WIMAlgorithmSetting.Positive)
                {
                    _offset &= 0x7F;
                }
                else
                {
                    _offset |= 0x80;
                }
            }
        }

        /// <summary>
        /// The mask is whatever the flag field reports through ORedFlags.
        /// </summary>
        [LocalizedDisplayName("SIMask")]
        public int SIMask => _infoFlags.ORedFlags;

        /// <summary>
        /// Payload length of the first info block, or 0 when there are no blocks.
        /// </summary>
        public int LenSIM => _infoBlocks.Length > 0 ? _infoBlocks[0].DataLength : 0;
        #endregion
    }

    /// <summary>
    /// Returns an entry unchanged when asked to convert it to its own type. Other conversions go to
    /// ExpandableObjectConverter, which lets property grids show the entry's properties as
    /// children.
    /// </summary>
    public class ADREnhancedSensorEntryConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(ADREnhancedSensorEntry) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(ADREnhancedSensorEntry) && value is ADREnhancedSensorEntry ? value : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
