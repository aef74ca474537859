/*
 * Parses a hardware monitor block whose payload starts with a flag byte. One WORDField reading
 * follows for each set flag, in a fixed order: system current, solar current, charger current,
 * battery voltage, internal temperature, external temperature. Readings whose flag is clear are
 * not in the stream and keep their initial value. ContainsDataFor drives both parsing and the
 * ToString report.
 */
namespace DorriVia.Binary;

public class ADRHardwareMonitorBlock : AdrLengthBlock
{
  private byte _infoFlags;

  private WORDField _systemCurrent;
  private WORDField _solarCurrent;
  private WORDField _chargerCurrent;
  private WORDField _batteryVoltage;
  private WORDField _internalTemperature;
  private WORDField _externalTemperature;

  #region Constructors

  public ADRHardwareMonitorBlock()
  {
    InitializeData();
  }

  public ADRHardwareMonitorBlock(Stream iStream)
  {
    InitializeData();
    Read(iStream);
  }
  #endregion //Constructors

  /// <summary>
  /// All six fields must exist before Read, because Read only fills the flagged ones and the
  /// getters read every field.
  /// </summary>
  private void InitializeData()
  {
    _systemCurrent = new WORDField();
    _solarCurrent = new WORDField();
    _chargerCurrent = new WORDField();
    _batteryVoltage = new WORDField();
    _internalTemperature = new WORDField();
    _externalTemperature = new WORDField();
  }

  public override void Read(Stream input)
  {
    base.Read(input);

    // Readings are parsed from a memory stream over the payload that base.Read just filled.
    MemoryStream dataStream = new MemoryStream(Data);
    _infoFlags = (byte)dataStream.ReadByte();

    // These checks must stay in this order, because the present readings are packed back to back,
    // and reading one out of turn would shift every later value.
    if (ContainsDataFor(ADRHardwareMonitorFlag.SystemCurrent)) _systemCurrent.Read(dataStream);
    if (ContainsDataFor(ADRHardwareMonitorFlag.SolarCurrent)) _solarCurrent.Read(dataStream);
    if (ContainsDataFor(ADRHardwareMonitorFlag.ChargerCurrent)) _chargerCurrent.Read(dataStream);
    if (ContainsDataFor(ADRHardwareMonitorFlag.BatteryVoltage)) _batteryVoltage.Read(dataStream);
    if (ContainsDataFor(ADRHardwareMonitorFlag.InternalTemperature)) _internalTemperature.Read(dataStream);
    if (ContainsDataFor(ADRHardwareMonitorFlag.ExternalTemperature)) _externalTemperature.Read(dataStream);
  }

  public bool ContainsDataFor(ADRHardwareMonitorFlag type)
  {
    // The flag value is the bit index, so a flag of 2 tests mask 0x04.
    byte mask = (byte)(1 << (byte)type);

    if ((_infoFlags & mask) > 0) return true;
    else return false;
  }

  public int SystemCurrent => _systemCurrent.Value;

  public int SolarCurrent => _solarCurrent.Value;

  public int ChargerCurrent => _chargerCurrent.Value;

  /// <summary>
  /// Stored in hundredths, so a raw 1250 reads as 12.5.
  /// </summary>
  public double BatteryVoltage => _batteryVoltage.Value / 100.0;

  public int InternalTemperature => _internalTemperature.Value;

  public int ExternalTemperature => _externalTemperature.Value;

  public override string ToString()
  {
    StringWriter results = new StringWriter();

    results.WriteLine("{0}, ", ADRHardwareMonitorBlockText.HeaderTitle);

    // X2 prints the flag byte as two uppercase hex digits, so 0x05 prints as "05".
    results.Write("{0}: {1:X2} ", ADRHardwareMonitorBlockText.HMInfoAttribute, _infoFlags);

    // Only readings present in the stream are printed. D3 pads the system current to three digits,
    // so 7 prints as "007".
    if (ContainsDataFor(ADRHardwareMonitorFlag.SystemCurrent)) results.Write("{0}: {1:D3} ", ADRHardwareMonitorBlockText.SysCurrAttribute, SystemCurrent);
    if (ContainsDataFor(ADRHardwareMonitorFlag.SolarCurrent)) results.Write("{0}: {1} ", ADRHardwareMonitorBlockText.SolCurrAttribute, SolarCurrent);
    if (ContainsDataFor(ADRHardwareMonitorFlag.ChargerCurrent)) results.Write("{0}: {1} ", ADRHardwareMonitorBlockText.ChrgCurrAttribute, ChargerCurrent);
    if (ContainsDataFor(ADRHardwareMonitorFlag.BatteryVoltage)) results.Write("{0}: {1} ", ADRHardwareMonitorBlockText.VSysAttribute, BatteryVoltage);
    if (ContainsDataFor(ADRHardwareMonitorFlag.InternalTemperature)) results.Write("{0}: {1} ", ADRHardwareMonitorBlockText.ISysAttribute, InternalTemperature);
    if (ContainsDataFor(ADRHardwareMonitorFlag.ExternalTemperature)) results.Write("{0}: {1} ", ADRHardwareMonitorBlockText.ExtTempAttribute, ExternalTemperature);

    // Closes the line of readings that the Write calls above left open.
    results.WriteLine("");

    return results.ToString();
  }
}
