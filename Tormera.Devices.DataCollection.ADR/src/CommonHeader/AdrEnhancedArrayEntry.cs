/*
 * Models one sensor-array record made of an array number byte, an array type byte, an extensible
 * flag field, then one length-prefixed info block per flag byte read. The first block is decoded
 * as AdrEnhancedArrayInfo1 using the same flag field, and the array-detail properties all read and
 * write through that object. Later blocks stay raw AdrLengthBlock instances.
 */
using System;
using System.ComponentModel;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader;

[System.ComponentModel.TypeConverter(typeof(AdrEnhancedArrayEntryConverter))]
public class AdrEnhancedArrayEntry : IBinaryData
{
    private ExtensibleFlagField _infoFlags;
    private AdrLengthBlock[] _infoBlocks;
    private AdrEnhancedArrayInfo1 _arrayInfo1;

    #region Class Constructor(s)

    public AdrEnhancedArrayEntry()
    {
        // In a default entry the first info block is the same AdrEnhancedArrayInfo1 instance the
        // properties delegate to, so edits made through the properties are held by that block.
        ArrayNumber = 0;
        ArrayType = ADRSensorArrayType.Lane;
        _infoFlags = new ExtensibleFlagField(7);
        _infoBlocks = new AdrLengthBlock[1];
        _arrayInfo1 = new AdrEnhancedArrayInfo1();
        _infoBlocks[0] = _arrayInfo1;
    }

    public AdrEnhancedArrayEntry(Stream iStream)
    {
        Read(iStream);
    }

    #endregion

    #region Public Properties

    [LocalizedDisplayName("ArrayType")]
    public ADRSensorArrayType ArrayType { get; set; }

    [LocalizedDisplayName("ArrayNumber")]
    public int ArrayNumber { get; set; }

    /// <summary>
    /// The same bounds-checked flag test as the sensor entry, keyed by ExtendedArrayInfoFlags.
    /// </summary>
    public bool ContainsDataFor(ExtendedArrayInfoFlags thisFlag)
    {
        return ((int)thisFlag <= _infoFlags.UpperBound) && (_infoFlags[(int)thisFlag]);
    }

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [LocalizedDisplayName("SensorIDInfo")]
    public ArraySensorIDBlock SensorIDInfo
    {
        get => _arrayInfo1.SensorIDInfo;
        set => _arrayInfo1.SensorIDInfo = value;
    }

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [LocalizedDisplayName("SensorSpaceInfo")]
    public ArraySensorSpaceBlock SensorSpaceInfo
    {
        get => _arrayInfo1.SensorSpaceInfo;
        set => _arrayInfo1.SensorSpaceInfo = value;
    }

    [LocalizedDisplayName("MaxInterAxleSpace")]
    public int MaxInterAxleSpace
    {
        get => _arrayInfo1.MaxInterAxleSpace;
        set => _arrayInfo1.MaxInterAxleSpace = value;
    }

    [LocalizedDisplayName("MaxVehicleLength")]
    public int MaxVehicleLength
    {
        get => _arrayInfo1.MaxVehicleLength;
        set => _arrayInfo1.MaxVehicleLength = value;
    }

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [LocalizedDisplayName("AxleCountInfo")]
    public ADRAxleCountBlock AxleCountInfo
    {
        get => _arrayInfo1.AxleCountInfo;
        set => _arrayInfo1.AxleCountInfo = value;
    }

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [LocalizedDisplayName("AxleGroupInfo")]
    public ADRAxleGroupBlock AxleGroupInfo
    {
        get => _arrayInfo1.AxleGroupInfo;
        set => _arrayInfo1.AxleGroupInfo = value;
    }

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public AdrAutocalBlock AutocalInfo
    {
        get => _arrayInfo1.AutocalInfo;
        set => _arrayInfo1.AutocalInfo = value;
    }

    [LocalizedDisplayName("AIMask")]
    public int AIMask => _infoFlags.ORedFlags;

    /// <summary>
    /// Payload length of the decoded first info block.
    /// </summary>
    public int LenAIM => _arrayInfo1.DataLength;

    #endregion

    #region IBinaryData Members

    public void Read(Stream input)
    {
        // Fields are read in wire order: number, type, flags, then blocks.
        ArrayNumber = input.ReadByte();
        ArrayType = (ADRSensorArrayType)input.ReadByte();
        _infoFlags = new ExtensibleFlagField(input);
        _infoBlocks = new AdrLengthBlock[_infoFlags.UpperBound];
        int count = 0;
        while (count < _infoFlags.NumBytesRead)
        {
            try
            {
                switch (count)
                {
                    case 0:
                        // The array info reuses this entry's flag field to decide which optional
                        // sub-fields its payload carries.
                        _arrayInfo1 = new AdrEnhancedArrayInfo1(input, _infoFlags);
                        _infoBlocks[count] = _arrayInfo1;
                        break;
                    default:
                        _infoBlocks[count] = new AdrLengthBlock(input);
                        break;
                }
            }
            catch (IOException) { }
            count++;
        }
    }

    public bool Write(Stream output)
    {
        return true;
    }
    #endregion

}

/// <summary>
/// Returns an entry unchanged for a conversion to its own type; everything else falls to
/// ExpandableObjectConverter for property-grid expansion.
/// </summary>
public class AdrEnhancedArrayEntryConverter : System.ComponentModel.ExpandableObjectConverter
{
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(AdrEnhancedArrayEntry))
        {
            return true;
        }
        return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
        if (destinationType == typeof(AdrEnhancedArrayEntry) && value is AdrEnhancedArrayEntry)
        {
            return value;
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }
}
