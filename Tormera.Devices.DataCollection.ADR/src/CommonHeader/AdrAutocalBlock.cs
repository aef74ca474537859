/*
 * Holds one autocalibration record and reads and writes it in a fixed binary order: class byte,
 * axle-number byte, WORD target value, max-difference byte, WORD vehicle number. Both constructors
 * create the two WORDField holders first, because Read, Write and the int properties all go
 * through them. The display-name attributes label the properties for any UI that honours
 * DisplayNameAttribute.
 */
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader;

public class AdrAutocalBlock: IBinaryData
{
    private byte _class;
    private byte _axleNumber;
    private WORDField _targetValue;
    private byte _maxDiff;
    private WORDField _vehicleNumber;
        
    public AdrAutocalBlock()
    {
        InitializeMembers();
    }

    public AdrAutocalBlock(Stream stream)
    {
        InitializeMembers();
        Read(stream);
    }


    /// <summary>
    /// This must run before Read or any WORD-backed property is used, or those calls hit null
    /// fields.
    /// </summary>
    private void InitializeMembers()
    {
        _targetValue = new WORDField();
        _vehicleNumber = new WORDField();
    }

    #region Properties

    [LocalizedDisplayName("Class")]
    public byte Class
    {
        get { return _class; }
        set { _class = value; }
    }

    [LocalizedDisplayName("AxleNumber")]
    public byte AxleNumber
    {
        get { return _axleNumber; }
        set { _axleNumber = value; }
    }

    [LocalizedDisplayName("TargetValue")]
    public int TargetValue
    {
        get { return _targetValue.Value; }
        set { _targetValue.Value = value; }
    }

    [LocalizedDisplayName("MaxDifference")]
    public byte MaxDifference
    {
        get { return _maxDiff; }
        set 
        {
            // Only this setter enforces the 0–99 range. Read assigns _maxDiff directly, so a
            // stream byte of 150 is kept as 150.
            if (value > 99)
            {
                throw new ArgumentOutOfRangeException(nameof(value), Resources.MaxDifferenceTooLarge);
            }
            _maxDiff = value;
        }
    }

    [LocalizedDisplayName("VehicleNumber")]
    public int VehicleNumber
    {
        get { return _vehicleNumber.Value; }
        set { _vehicleNumber.Value = value; }
    }

    #endregion Properties

    #region IDataBlock Members

    public void Read(Stream input)
    {
        if (input == null)
        {
            throw new ArgumentNullException(nameof(input), Properties.Resources.inputNullNotAllowed);
        }
        // At end of stream, ReadByte returns -1, and the byte cast turns that into 255. No end
        // check is made.
        _class = (byte)input.ReadByte();
        _axleNumber = (byte)input.ReadByte();
        _targetValue.Read(input);
        _maxDiff = (byte)input.ReadByte();
        _vehicleNumber.Read(input);
    }

    /// <summary>
    /// The field order mirrors Read, so a written block reads back into the same values. The method
    /// always returns true.
    /// </summary>
    public bool Write(Stream output)
    {
        if (output == null)
        {
            throw new ArgumentNullException(nameof(output), Properties.Resources.OutputNullNotAllowed);
        }
        output.WriteByte(_class);
        output.WriteByte(_axleNumber);
        _targetValue.Write(output);
        output.WriteByte(_maxDiff);
        _vehicleNumber.Write(output);
        return true;
    }

    #endregion IDataBlock Members
}
