/*
 * Decodes the first array info block of an enhanced array entry. The block reads as an ordinary
 * length block, then its payload is parsed into up to seven optional sub-fields, each present only
 * when the matching bit 0 to 6 of the supplied flag field is set. Every sub-field gets a default
 * instance first, so the properties return an object even for data that was not present.
 */
using DorriVia.Binary;

using System.IO;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    public class AdrEnhancedArrayInfo1 : AdrLengthBlock
    {
        #region Instance Variables
        private ArraySensorIDBlock _sensorIDs;
        private ArraySensorSpaceBlock _sensorSpaces;
        private WORDField _maxInterAxleSpace;
        private WORDField _maxVehicleLength;
        private ADRAxleCountBlock _axleCount;
        private ADRAxleGroupBlock _axleGroup;
        private AdrAutocalBlock _autocal;
        private ExtensibleFlagField _infoFlags;
        #endregion



        #region Class Constructor(s)
        public AdrEnhancedArrayInfo1() : base()
        {
            _infoFlags = new ExtensibleFlagField();
            _sensorIDs = new ArraySensorIDBlock();
            _sensorSpaces = new ArraySensorSpaceBlock();
            _maxInterAxleSpace = new WORDField();
            _maxVehicleLength = new WORDField();
            _axleCount = new ADRAxleCountBlock();
            _axleGroup = new ADRAxleGroupBlock();
            _autocal = new AdrAutocalBlock();
        }

        /// <summary>
        /// The flags must be assigned before Read because Read consults them; this() supplies the
        /// defaults for fields whose bits are clear.
        /// </summary>
        public AdrEnhancedArrayInfo1(Stream iStream, ExtensibleFlagField arrayInfoFlags) : this()
        {
            _infoFlags = arrayInfoFlags;
            Read(iStream);
        }
        #endregion



        #region IBinaryData Members

        /// <summary>
        /// base.Read fills Data from the outer stream, and the sub-fields are then parsed from Data
        /// alone, in bit order, with absent fields taking no bytes. With bits 2 and 3 set, the
        /// payload starts with the max inter-axle space word followed by the max vehicle length
        /// word.
        /// </summary>
        public override void Read(Stream input)
        {
            base.Read(input);
            MemoryStream mStream = new MemoryStream(Data);
            if (_infoFlags[0])
            {
                _sensorIDs = new ArraySensorIDBlock(mStream);
            }
            if (_infoFlags[1])
            {
                _sensorSpaces = new ArraySensorSpaceBlock(mStream);
            }
            if (_infoFlags[2])
            {
                _maxInterAxleSpace = new WORDField();
                _maxInterAxleSpace.Read(mStream);
            }
            if (_infoFlags[3])
            {
                _maxVehicleLength = new WORDField();
                _maxVehicleLength.Read(mStream);
            }
            if (_infoFlags[4])
            {
                _axleCount = new ADRAxleCountBlock(mStream);
            }
            if (_infoFlags[5])
            {
                _axleGroup = new ADRAxleGroupBlock(mStream);
            }
            if (_infoFlags[6])
            {
                _autocal = new AdrAutocalBlock(mStream);
            }
        }
        #endregion


        #region Public Properties


        public ArraySensorIDBlock SensorIDInfo
        {
            get => _sensorIDs;
            set => _sensorIDs = value;
        }

        public ArraySensorSpaceBlock SensorSpaceInfo
        {
            get => _sensorSpaces;
            set => _sensorSpaces = value;
        }

        public int MaxInterAxleSpace
        {
            get => _maxInterAxleSpace.Value;
            set => _maxInterAxleSpace.Value = value;
        }

        public int MaxVehicleLength
        {
            get => _maxVehicleLength.Value;
            set => _maxVehicleLength.Value = value;
        }

        public ADRAxleCountBlock AxleCountInfo
        {
            get => _axleCount;
            set => _axleCount = value;
        }

        public ADRAxleGroupBlock AxleGroupInfo
        {
            get => _axleGroup;
            set => _axleGroup = value;
        }

        public AdrAutocalBlock AutocalInfo
        {
            get => _autocal;
            set => _autocal = value;
        }
        #endregion
    }
}
