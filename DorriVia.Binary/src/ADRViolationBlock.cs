/*
 * Parses the violation-alarm settings block. One byte picks the serial and opto output modes,
 * optional WORD masks choose which violations are alarmed, and a threshold follows for each
 * violation enabled in either mask. Read must consume the data in this fixed order, because
 * whether each later field is present depends on values read earlier. ViolationInUse applies the
 * mask test both while reading and in ToString, which prints the two modes and only the thresholds
 * that were read.
 */
using System.IO;
using Tormera.Common;

namespace DorriVia.Binary
{
  /// <summary>
  /// Summary description for ADRViolationBlock.
  /// </summary>
  public class ADRViolationBlock : AdrLengthBlock
  {

    #region Private variables
    /// <summary>
    /// Bit n of each mask is set when the violation whose ADRViolationFlag value is n is reported
    /// on that output.
    /// </summary>
    WORDField _serialMask;
    WORDField _optoMask;
    ADRViolationSerialOperation _serialOperation;
    ADRViolationOptoOperation _optoOperation;
    WORDField _maxWheelWeight;
    WORDField _maxAxleWeight;
    WORDField _maxGroupWeight;
    /// <summary>
    /// The gross weight limit is the only DWORDField threshold, which is why MaxGrossWeight is a
    /// long while the others are int.
    /// </summary>
    DWORDField _maxGrossWeight;
    WORDField _bridgeFormula;
    WORDField _maxSpeed;
    WORDField _minSpeed;
    WORDField _overAccelerated;
    WORDField _overDecelerated;
    #endregion

    public ADRViolationBlock() : base ()
    {
      InitVariables();
    }

    /// <summary>
    /// The fields are created before Read so every threshold object exists even when the data omits
    /// it. Read's override parses the base block itself.
    /// </summary>
    public ADRViolationBlock(System.IO.Stream iStream) : base ()
    {
      InitVariables();
      Read(iStream);
    }

    public override void Read(Stream input)
    {
      // The base read fills Data, and the remaining fields are parsed from an in-memory stream
      // over that buffer.
      base.Read(input);
      MemoryStream localStream = new MemoryStream(this.Data);
      byte itemType = (byte) localStream.ReadByte();
      // The low nibble holds the serial mode and the high nibble the opto mode. For example, 0x21
      // gives serial mode 1 and opto mode 2.
      this._serialOperation = (ADRViolationSerialOperation) (itemType & 0x0f);
      this._optoOperation = (ADRViolationOptoOperation) ((itemType & 0xf0)>>4 );
      // A mask is stored only when its output is OnForAlarms. Otherwise it is forced to 0, so no
      // threshold is read on account of that output.
      if (this._serialOperation == ADRViolationSerialOperation.OnForAlarms)
      {
        this._serialMask.Read(localStream);
      }
      else
      {
        this._serialMask.Value = 0;
      }
      if (this._optoOperation == ADRViolationOptoOperation.OnForAlarms)
      {
        this._optoMask.Read(localStream);
      }
      else
      {
        this._optoMask.Value = 0;
      }
      // Each threshold is present only if its bit is set in either mask, and they are read in this
      // order. A skipped threshold keeps whatever value the field already held.
      if (ViolationInUse(ADRViolationFlag.MaxWheelWeight,
        ADRViolationOutput.SerialOrOpto))
      {
        this._maxWheelWeight.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.MaxAxleWeight,
        ADRViolationOutput.SerialOrOpto))
      {
        this._maxAxleWeight.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.MaxGroupWeight,
        ADRViolationOutput.SerialOrOpto))
      {
        this._maxGroupWeight.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.MaxGrossWeight,
        ADRViolationOutput.SerialOrOpto))
      {
        this._maxGrossWeight.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.BridgeFormula,
        ADRViolationOutput.SerialOrOpto))
      {
        this._bridgeFormula.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.MaxSpeed,
        ADRViolationOutput.SerialOrOpto))
      {
        this._maxSpeed.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.MinSpeed,
        ADRViolationOutput.SerialOrOpto))
      {
        this._minSpeed.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.OverAccelerated,
        ADRViolationOutput.SerialOrOpto))
      {
        this._overAccelerated.Read(localStream);
      }
      if (ViolationInUse(ADRViolationFlag.OverDecelerated,
        ADRViolationOutput.SerialOrOpto))
      {
        this._overDecelerated.Read(localStream);
      }
    }


    /// <summary>
    /// Gives every mask and threshold a fresh field object so the properties and ViolationInUse can
    /// be used before or without a full read.
    /// </summary>
    void InitVariables()
    {
      this._serialMask = new WORDField();
      this._optoMask = new WORDField();
      this._maxWheelWeight = new WORDField();
      this._maxAxleWeight = new WORDField();
      this._maxGroupWeight = new WORDField();
      this._maxGrossWeight = new DWORDField();
      this._bridgeFormula = new WORDField();
      this._maxSpeed = new WORDField();
      this._minSpeed = new WORDField();
      this._overAccelerated = new WORDField();
      this._overDecelerated = new WORDField();
    }

    /// <summary>
    /// Tests one violation's bit against the serial mask, the opto mask, both masks, or either
    /// mask. Read and ToString call it with SerialOrOpto, and any other output selection returns
    /// false. The answer reflects the masks from the last Read.
    /// </summary>
    public bool ViolationInUse(ADRViolationFlag violationType, ADRViolationOutput outputSelection)
    {
      ushort mask;
      bool retVal = false;
      // For example, a flag value of 3 gives mask 0x0008, so only that bit of each mask is tested.
      mask = (ushort) (0x0001 << (int)violationType);
      switch (outputSelection)
      {
      case ADRViolationOutput.Serial:
        {
          if ((_serialMask.Value & mask) > 0)
          {
            retVal = true;
          }
          break;
        }
      case ADRViolationOutput.Opto:
        {
          if ((_optoMask.Value & mask) >0)
          {
            retVal = true;
          }
          break;
        }
      case ADRViolationOutput.SerialAndOpto:
        {
          if ( ((this._serialMask.Value & mask)>0) &&
            ((this._optoMask.Value & mask)>0))
          {
            retVal = true;
          }
          break;
        }
      case ADRViolationOutput.SerialOrOpto:
        {
          if ( ((this._serialMask.Value & mask)>0) ||
            ((this._optoMask.Value & mask)>0))
          {
            retVal = true;
          }
          break;
        }
      }
      return retVal;
    }
    public ADRViolationSerialOperation SerialOutOperation
    {
      get
      {
        return this._serialOperation;
      }
    }
    public ADRViolationOptoOperation OptoOutOperation
    {
      get
      {
        return this._optoOperation;
      }
    }
    public int MaxWheelWeight
    {
      get
      {
        return this._maxWheelWeight.Value;
      }
    }

    public int MaxAxleWeight
    {
      get
      {
        return this._maxAxleWeight.Value;
      }
    }
    public int MaxGroupWeight
    {
      get
      {
        return this._maxGroupWeight.Value;
      }
    }

    public long MaxGrossWeight
    {
      get
      {
        return this._maxGrossWeight.Value;
      }
    }

    public int BridgeFormula
    {
      get
      {
        return this._bridgeFormula.Value;
      }
    }
    public int MaxSpeed
    {
      get
      {
        return this._maxSpeed.Value;
      }
    }
    public int MinSpeed
    {
      get
      {
        return this._minSpeed.Value;
      }
    }
    public int OverAccelerated
    {
      get
      {
        return this._overAccelerated.Value;
      }
    }
    public int OverDecelerated
    {
      get
      {
        return this._overDecelerated.Value;
      }
    }


    /// <summary>
    /// Both arrays are indexed by the enum's integer value in ToString, so their order must follow
    /// the enum numbering: serial modes 0–2 and opto modes 0–3.
    /// </summary>
    static readonly string[] ADRViolationSerialOperationDescs = new [] { Resource.OFF, Resource.OnForAlarms, Resource.OnForVehicleMonitor };
    static readonly string[] ADRViolationOptoOperationDescs = new [] { Resource.OFF, Resource.SameAsCom1, Resource.OnForAlarms, Resource.AlwaysOn };

    /// <summary>
    /// Writes a header line, then the two output modes and each threshold that passes the same
    /// in-use test Read applied, all on one line ending with a newline.
    /// </summary>
    public override string ToString()
    {
      System.IO.StringWriter sw = new System.IO.StringWriter();

      sw.WriteLine("{0}, ", ADRViolationBlockText.HeaderTitle);
      
      sw.Write("{0}: {1} ", ADRViolationBlockText.VSerialAttribute, ADRViolationSerialOperationDescs[(int) SerialOutOperation]);
      sw.Write("{0}: {1} ", ADRViolationBlockText.VOptoAttribute, ADRViolationOptoOperationDescs[(int) OptoOutOperation]);
      if (ViolationInUse(ADRViolationFlag.MaxWheelWeight,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MaxWheelWeightAttribute, MaxWheelWeight);
      }
      if (ViolationInUse(ADRViolationFlag.MaxAxleWeight,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MaxAxleWeightAttribute, MaxAxleWeight);
      }
      if (ViolationInUse(ADRViolationFlag.MaxGroupWeight,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MaxGroupWeightAttribute, MaxGroupWeight);
      }
      if (ViolationInUse(ADRViolationFlag.MaxGrossWeight,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MaxGrossWeightAttribute, MaxGrossWeight);
      }
      if (ViolationInUse(ADRViolationFlag.BridgeFormula,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.BridgeFormulaAttribute, BridgeFormula);
      }
      if (ViolationInUse(ADRViolationFlag.MaxSpeed,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MaxSpeedAttribute, MaxSpeed);
      }
      if (ViolationInUse(ADRViolationFlag.MinSpeed,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.MinSpeedAttribute, MinSpeed);
      }
      if (ViolationInUse(ADRViolationFlag.OverAccelerated,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.OverAcceleratedAttribute, OverAccelerated);
      }
      if (ViolationInUse(ADRViolationFlag.OverDecelerated,ADRViolationOutput.SerialOrOpto))
      {
        sw.Write("{0}: {1} ", ADRViolationBlockText.OverDeceleratedAttribute, OverDecelerated);
      }
      sw.WriteLine("");
      return sw.ToString();
    }

  }


}
