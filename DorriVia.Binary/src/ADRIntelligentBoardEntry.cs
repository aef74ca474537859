using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Localization;

namespace DorriVia.Binary
{
    /// <summary>Contains information about ADR smart board entry.</summary>
    [TypeConverter(typeof(ADRIntelligentBoardEntryConverter))]
    public class ADRIntelligentBoardEntry : IBinaryData
    {
        private int _boardSlot;
        private ADRIntelligentBoardType _boardType;
        private DWORDField _mediaSize;
        private bool _wrapPVR;
        private bool _wrapBin;
        private bool _wrapEvent;
        private ADRSerialPortInfoBlock[] _serialPorts;
        private int _fileWrapMask;

        /// <summary>Initializes a new instance of the ADRIntelligentBoardEntry class.</summary>
        public ADRIntelligentBoardEntry()
        {
            _mediaSize = new DWORDField();
            _serialPorts = [];
        }

        /// <summary>
        ///     Initializes a new instance of the ADRIntelligentBoardEntry class and initializes its members from the
        ///     specified source stream.</summary>
        /// <param name="iStream">Source stream.</param>
        /// <seealso cref="Read(System.IO.Stream)"/>
        public ADRIntelligentBoardEntry(Stream iStream)
        {
            Read(iStream);
        }

        /// <summary>Gets or sets the slot number of the ADR smart board.</summary>
        /// <value>ADR smart board slot number.</value>
        /// <exception cref="System.ArgumentOutOfRangeException">When board slot number not within valid range.</exception>
        [LocalizedDisplayName("BoardSlot")]
        public int BoardSlot
        {
            get
            {
                return _boardSlot;
            }

            set
            {
                if (value < 0 || value > 9)
                {
                    throw new ArgumentOutOfRangeException(nameof(BoardSlot));
                }

                _boardSlot = value;
            }
        }

        /// <summary>Gets or sets the type of ADR smart board</summary>
        /// <value>ADR smart board type.</value>
        [LocalizedDisplayName("BoardType")]
        public ADRIntelligentBoardType BoardType
        {
            get
            {
                return _boardType;
            }

            set
            {
                _boardType = value;
            }
        }

        /// <summary>Gets or sets media size.</summary>
        /// <value>Media size.</value>
        [LocalizedDisplayName("MediaSize")]
        public long MediaSize
        {
            get
            {
                return _mediaSize.Value;
            }

            set
            {
                _mediaSize.Value = (uint)value;
            }
        }

        /// <summary>Gets or sets a value indicating whether to wrap PVR files.</summary>
        /// <value>A value indicating whether to wrap PVR files.</value>
        [LocalizedDisplayName("WrapPVRFiles")]
        public bool WrapPVRFiles
        {
            get
            {
                return _wrapPVR;
            }

            set
            {
                _wrapPVR = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether to wrap .BIN files.</summary>
        /// <value>A value indicating whether to wrap .BIN files.</value>
        [LocalizedDisplayName("WrapBinFiles")]
        public bool WrapBinFiles
        {
            get
            {
                return _wrapBin;
            }

            set
            {
                _wrapBin = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether to wrap event files.</summary>
        /// <value>A value indicating whether to wrap event files.</value>
        [LocalizedDisplayName("WrapEventFiles")]
        public bool WrapEventFiles
        {
            get
            {
                return _wrapEvent;
            }

            set
            {
                _wrapEvent = value;
            }
        }

        /// <summary>Gets or sets the serial port information for this intelligent board.</summary>
        /// <value>Serial port information.</value>
        [LocalizedDisplayName("SerialPorts")]
        public ADRSerialPortInfoBlock[] SerialPorts
        {
            get
            {
                return _serialPorts;
            }

            set
            {
                _serialPorts = value;
            }
        }

        /// <summary>Gets the file wrap mask.</summary>
        /// <value>File wrap mask.</value>
        public int FileWrapMask
        {
            get
            {
                return _fileWrapMask;
            }
        }

        /// <summary>Read contents of this format.</summary>
        /// <param name="input">Source stream.</param>
        public void Read(Stream input)
        {
            _boardSlot = input.ReadByte();
            _boardType = (ADRIntelligentBoardType)input.ReadByte();

            if (!(_boardType != ADRIntelligentBoardType.CPS_SRAM_Serial
                 && _boardType != ADRIntelligentBoardType.SRAM_2MB
                 && _boardType != ADRIntelligentBoardType.PCMCIA)
                 || _boardType == ADRIntelligentBoardType.SDCard)
            {
                _mediaSize = new DWORDField(input);

                var mediaFlags = new BYTEFlagsFieldArray(1, FlagSize.FlagsWORD);
                mediaFlags.Read(input);
                _wrapPVR = mediaFlags.GetFlag(0, 0);
                _wrapBin = mediaFlags.GetFlag(0, 1);
                _wrapEvent = mediaFlags.GetFlag(0, 2);
                _fileWrapMask = mediaFlags.GetFieldByteValue(0, 0);
            }
            else
            {
                _mediaSize = new DWORDField();
                _wrapPVR = false;
                _wrapBin = false;
                _wrapEvent = false;
            }

            int numSerialPorts = 0;

            switch (_boardType)
            {
                case ADRIntelligentBoardType.Serial:
                    numSerialPorts = 2;
                    break;
                case ADRIntelligentBoardType.CPS_SRAM_Serial:
                case ADRIntelligentBoardType.SDCard:
                    numSerialPorts = 1;
                    break;
                default:
                    numSerialPorts = 0;
                    break;
            }

            _serialPorts = new ADRSerialPortInfoBlock[numSerialPorts];
            for (int i = _serialPorts.GetLowerBound(0); i <= _serialPorts.GetUpperBound(0); ++i)
            {
                _serialPorts[i] = new ADRSerialPortInfoBlock(input);
            }
        }

        /// <summary>Write contents of this format.</summary>
        /// <param name="output">Destination stream.</param>
        public bool Write(Stream output)
        {
            output.WriteByte((byte)_boardSlot);
            output.WriteByte((byte)_boardType);

            if (!(_boardType != ADRIntelligentBoardType.CPS_SRAM_Serial && _boardType != ADRIntelligentBoardType.SRAM_2MB)
                 || _boardType == ADRIntelligentBoardType.PCMCIA
                 || _boardType == ADRIntelligentBoardType.SDCard)
            {
                _mediaSize.Write(output);

                var mediaFlags = new BYTEFlagsFieldArray(1, FlagSize.FlagsWORD);
                mediaFlags.SetFlag(0, 0, _wrapPVR);
                mediaFlags.SetFlag(0, 1, _wrapBin);
                mediaFlags.SetFlag(0, 2, _wrapEvent);
                mediaFlags.Write(output);
            }

            for (int i = _serialPorts.GetLowerBound(0); i <= _serialPorts.GetUpperBound(0); ++i)
            {
                _serialPorts[i].Write(output);
            }

            return true;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"{{{nameof(ADRIntelligentBoardEntry)} Slot:{BoardSlot}, Type:{BoardType}}}";
        }
    }
}
