/*
 * Parses an equipment information block from the payload that AdrLengthBlock reads into Data. The
 * payload holds a count byte and that many intelligent board entries, then a second count byte and
 * that many sensor board entries. ToString turns the parsed arrays into a text report, using a
 * builder for each intelligent board and a resource format string for each sensor board.
 */
using System.Globalization;
using Tormera.Common.Localization;

namespace DorriVia.Binary;

public class ADREquipmentInfoBlock : AdrLengthBlock
{
  private ADRIntelligentBoardEntry[] _intelligentBoards;
  private ADRSensorBoardEntry[] _sensorBoards;

  #region Constructors

  public ADREquipmentInfoBlock()
  {
    // Empty arrays let ToString report zero counts on an instance that was never read.
    _intelligentBoards = [];
    _sensorBoards = [];
  }

  public ADREquipmentInfoBlock(Stream iStream) : base(iStream)
  {
    // Entries are parsed from a separate memory stream over Data, which the base constructor has
    // already filled, so each entry constructor reads on from where the previous one stopped.
    MemoryStream dataStream = new MemoryStream(Data);
    // If Data is empty, ReadByte returns -1 and creating the array with that length throws.
    int intelBoardCount = dataStream.ReadByte();

    _intelligentBoards = new ADRIntelligentBoardEntry[intelBoardCount];

    int loops;
    // The bounds run from 0 to Length - 1, so a count of zero skips the loop.
    for (loops = _intelligentBoards.GetLowerBound(0); loops <= _intelligentBoards.GetUpperBound(0); loops++)
    {
      _intelligentBoards[loops] = new ADRIntelligentBoardEntry(dataStream);
    }

    // This count byte can only be found after every intelligent board entry has been read, because
    // it follows them in the payload.
    int sensorBoardCount = dataStream.ReadByte();
    _sensorBoards = new ADRSensorBoardEntry[sensorBoardCount];

    for (loops = _sensorBoards.GetLowerBound(0); loops <= _sensorBoards.GetUpperBound(0); loops++)
    {
      // All sensors except AX are 8 bit and AX is 12 bit.
      _sensorBoards[loops] = new ADRSensorBoardEntry(dataStream, true);
    }
  }
  #endregion

  [LocalizedDisplayName("IntelligentBoards")]
  public ADRIntelligentBoardEntry[] IntelligentBoards
  {
    set => _intelligentBoards = value;

    get => _intelligentBoards;
  }

  [LocalizedDisplayName("SensorBoards")]
  public ADRSensorBoardEntry[] SensorBoards
  {
    set => _sensorBoards = value;

    get => _sensorBoards;
  }

  public override string ToString()
  {
    StringWriter results = new StringWriter();

    // The header line ends with a comma, and the count lines follow it.
    results.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture,
      "{0},",
      ADREquipmentInfoBlockText.HeaderTitle));
    results.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture,
      "{0}: {1}",
      ADREquipmentInfoBlockText.NumIntelBoardsAttribute,
      _intelligentBoards.Length));

    for (int i = 0; i < _intelligentBoards.Length; i++)
    {
      ADRIntelligentBoardEntry entry = _intelligentBoards[i];
      results.WriteLine(new AdrIntelligentBoardEntryOutputTextBuilder(entry).OutputText);
    }

    results.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture,
      "{0}: {1}",
      ADREquipmentInfoBlockText.NumSensorBoardsAttribute,
      _sensorBoards.Length));

    for (int i = 0; i < _sensorBoards.Length; i++)
    {
      ADRSensorBoardEntry entry = _sensorBoards[i];
      // The "D" format writes the board type enum as its number, not its name.
      results.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture,
        ADREquipmentInfoBlockText.SensorBoardEntryFormat,
        entry.Slot,
        entry.BoardType.ToString("D"),
        entry.FirmwareRevisionNumber));
    }

    return results.ToString();
  }
}
