/*
 * Maps the three-byte payload of an enhanced settings block onto typed properties: two packed
 * bit-mask bytes and an accuracy byte. Read unpacks the payload into the properties after
 * AdrLengthBlock has filled Data. Write packs the properties back into Data before the base class
 * writes it, and ToString reports them on labelled lines.
 */
using System.Globalization;

namespace DorriVia.Binary;

public sealed class AdrEnhancedSettingsBlock : AdrLengthBlock
{
  #region Enums

  /// <summary>
  /// Layout of the first byte: bits 0 to 2 hold the data file frequency, bit 3 the temperature
  /// compensation, and bits 4 and 5 the autocal setting.
  /// </summary>
  private enum BitMask1
  {
    DataFile = 0x07,
    TempCompensation = 0x08,
    Autocal = 0x30
  }

  /// <summary>
  /// Layout of the second byte: bits 0 to 3 are on/off flags, and bits 4 and 5 hold the auto reset
  /// interval.
  /// </summary>
  private enum BitMask2
  {
    DaylightSavings = 0x01,
    AutoArm = 0x02,
    TailGate = 0x04,
    GpsPrompt = 0x08,
    AutoReset = 0x30
  }
  #endregion

  private byte _bitMask1;
  private byte _bitMask2;

  /// <summary>
  /// Indexed by the numeric value of DataFileFrequency in ToString. It has six names, while the
  /// three-bit field can hold values 0 to 7.
  /// </summary>
  private static string[] ADR_DATA_FILE_FREQUENCY = { "REC 24", "REC 48", "REC 72", "REC 7D", "DAILY", "CONTINUOUS" };

  #region Constructors

  public AdrEnhancedSettingsBlock()
  {
    // A three-byte Data lets Write fill indexes 0 to 2 on an instance that was never read.
    Data = new byte[3];
  }

  public AdrEnhancedSettingsBlock(Stream iStream)
  {
    Read(iStream);
  }
  #endregion //Constructors

  /// <summary>
  /// ADR Plus class specific behavior
  /// </summary>
  public override void Read(Stream input)
  {
    base.Read(input);
    MemoryStream dataStream = new MemoryStream(Data);

    // Payload order is the first mask, then the second mask, then accuracy.
    _bitMask1 = (byte)dataStream.ReadByte();
    _bitMask2 = (byte)dataStream.ReadByte();

    Accuracy = (byte)dataStream.ReadByte();

    // For example, a first byte of 0x1B gives frequency 3 (0x1B & 0x07), compensation on (bit 3
    // set) and autocal 1 ((0x1B & 0x30) >> 4).
    DataFileFrequency = (ADRDataFileFrequency)(_bitMask1 & (byte)BitMask1.DataFile);
    WIMTemperatureCompensationOn = ((_bitMask1 & (byte)BitMask1.TempCompensation) > 0);
    AutocalSetting = (ADRAutocalSetting)((_bitMask1 & (byte)BitMask1.Autocal) >> 4);

    DaylightSavingsOn = ((_bitMask2 & (byte)BitMask2.DaylightSavings) > 0);
    AutoArmOn = ((_bitMask2 & (byte)BitMask2.AutoArm) > 0);
    TailGatingOn = ((_bitMask2 & (byte)BitMask2.TailGate) > 0);
    GPSPromptOn = ((_bitMask2 & (byte)BitMask2.GpsPrompt) > 0);
    AutoResetBoardInterval = (ADRAutoResetBoards)((_bitMask2 & (byte)BitMask2.AutoReset) >> 4);
  }

  /// <summary>
  /// ADR Plus specific behavior.
  /// </summary>
  public override bool Write(Stream output)
  {
    // Each byte is rebuilt from the properties rather than from the old Data, so bits read earlier
    // are not kept. For example, frequency 3, compensation on and autocal 1 give 0x1B again.
    Data[0] = (byte)DataFileFrequency;
    if (WIMTemperatureCompensationOn)
      Data[0] |= (byte)BitMask1.TempCompensation;
    Data[0] += (byte)((byte)AutocalSetting << 4);

    // The reset to 0 matters because the flags below only ever set bits.
    Data[1] = 0;
    if (DaylightSavingsOn)
      Data[1] |= (byte)BitMask2.DaylightSavings;
    if (AutoArmOn)
      Data[1] |= (byte)BitMask2.AutoArm;
    if (TailGatingOn)
      Data[1] |= (byte)BitMask2.TailGate;
    if (GPSPromptOn)
      Data[1] |= (byte)BitMask2.GpsPrompt;
    Data[1] += (byte)((byte)AutoResetBoardInterval << 4);

    // Data must already hold at least three bytes here, which is the case after the default
    // constructor.
    Data[2] = Accuracy;

    // The payload has to be filled before base.Write writes it.
    base.Write(output);
    return true;
  }

  /// <summary>
  /// Size index.
  /// </summary>
  public byte Accuracy { set; get; }

  /// <summary>
  /// Data File Frequency.
  /// </summary>
  public ADRDataFileFrequency DataFileFrequency { set; get; }

  /// <summary>
  /// WIM temperature compensation when scales are zero'd.
  /// </summary>
  public bool WIMTemperatureCompensationOn { set; get; }

  /// <summary>
  /// Autocal settings.
  /// </summary>
  public ADRAutocalSetting AutocalSetting { set; get; }

  /// <summary>
  /// Stops DST corrections if off.
  /// </summary>
  public bool DaylightSavingsOn { set; get; }

  /// <summary>
  /// Rearms ADR logger after powerdown if on.
  /// </summary>
  public bool AutoArmOn { set; get; }

  /// <summary>
  /// TailGate from other Intelligent board.
  /// </summary>
  public bool TailGatingOn { set; get; }

  /// <summary>
  /// When in GPS mode controls prompt on/off.
  /// </summary>
  public bool GPSPromptOn { set; get; }

  /// <summary>
  /// Sets interval that power can be shut off to reset boards.
  /// </summary>
  public ADRAutoResetBoards AutoResetBoardInterval { set; get; }

  /// <summary>
  /// Writes a header line, then a line with the frequency, compensation and autocal, then a line
  /// with the remaining flags, reset interval and accuracy.
  /// </summary>
  public override string ToString()
  {
    StringWriter results = new StringWriter();

    results.WriteLine("{0}, ", AdrEnhancedSettingsBlockText.HeaderTitle);
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.FilFreqAttribute,
      ADR_DATA_FILE_FREQUENCY[(int)DataFileFrequency]);
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.TempCompAttribute,
      (WIMTemperatureCompensationOn) ? AdrEnhancedSettingsBlockText.ONValue : AdrEnhancedSettingsBlockText.OFFValue);
    // The autocal setting prints as its uppercased enum name, not its number.
    results.WriteLine("{0}: {1} ",
      AdrEnhancedSettingsBlockText.AcalAttribute,
      AutocalSetting.ToString("G").ToUpper(CultureInfo.CurrentCulture));

    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.DSTAttribute,
      (DaylightSavingsOn) ? AdrEnhancedSettingsBlockText.ONValue : AdrEnhancedSettingsBlockText.OFFValue);
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.AutoArmAttribute,
      (AutoArmOn) ? AdrEnhancedSettingsBlockText.ONValue : AdrEnhancedSettingsBlockText.OFFValue);
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.TailGateAttribute,
      (TailGatingOn) ? AdrEnhancedSettingsBlockText.ONValue : AdrEnhancedSettingsBlockText.OFFValue);
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.GPSAttribute,
      (GPSPromptOn) ? AdrEnhancedSettingsBlockText.ONValue : AdrEnhancedSettingsBlockText.OFFValue);
    // Like the autocal setting, the reset interval prints as its uppercased enum name.
    results.Write("{0}: {1} ",
      AdrEnhancedSettingsBlockText.ResetBrdsAttribute,
      AutoResetBoardInterval.ToString("G").ToUpper(CultureInfo.CurrentCulture));
    results.WriteLine("{0}: {1} ",
      AdrEnhancedSettingsBlockText.AccuracyAttribute,
      Accuracy);

    return results.ToString();
  }
}
