/*
 * Keeps an axle count ratio and a timeout as two WORDField values, and reads or writes them to a
 * stream in that fixed order: count ratio first, then timeout.
 */
using System.ComponentModel;
using Tormera.Common.Localization;

namespace DorriVia.Binary;

[TypeConverter(typeof(ADRAxleCountBlockConverter))]
public class ADRAxleCountBlock : IBinaryData
{
  private WORDField _countRatio;
  private WORDField _timeout;

  public ADRAxleCountBlock()
  {
    InitializeMembers();
  }

  public ADRAxleCountBlock(Stream input)
  {
    InitializeMembers();
    Read(input);
  }

  private void InitializeMembers()
  {
    _countRatio = new WORDField(100, 1399, false);
    _timeout = new WORDField(0, 60000, false);
  }

  [LocalizedDisplayName("CountRatio")]
  public double CountRatio
  {
    // The ratio is stored in hundredths, so a raw 250 reads as 2.5. Setting 1.5 stores 150, and
    // the int cast drops any digits past the hundredths.
    get => _countRatio.Value / 100.0;

    set => _countRatio.Value = (int)(value * 100.0);
  }

  public long Timeout
  {
    get => _timeout.Value;

    set => _timeout.Value = (int)value;
  }

  #region IBinaryData Members

  public void Read(Stream input)
  {
    _countRatio.Read(input);
    _timeout.Read(input);
  }

  /// <summary>
  /// The timeout is only attempted if the count ratio was written, and the result reports the first
  /// field that failed.
  /// </summary>
  public bool Write(Stream output)
  {
    bool success = _countRatio.Write(output);

    if (success)
    {
      success = _timeout.Write(output);
    }
    return success;
  }

  #endregion
}
