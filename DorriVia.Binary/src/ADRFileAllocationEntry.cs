/*
 * One file allocation entry packs two media numbers into the low and high halves of its first
 * byte, followed by a percent allocation byte. Its file type is not in the stream and is set by
 * the owning block.
 */
using System.ComponentModel;

namespace DorriVia.Binary;

[TypeConverter(typeof(ADRFileAllocationEntryConverter))]
public class ADRFileAllocationEntry : IBinaryData
{
  private byte _preferredMedia;
  private byte _actualMedia;
  private byte _allocation;

  private FileAllocationEntryType _fileType;

  #region Constructors

  public ADRFileAllocationEntry()
  {
  }

  public ADRFileAllocationEntry(Stream iStream)
  {
    Read(iStream);
  }
  #endregion

  #region IBinaryData Members

  public void Read(Stream input)
  {
    byte temp = (byte)input.ReadByte();

    // For example, a byte of 0x31 gives preferred media 1 and actual media 3.
    _preferredMedia = (byte)(temp & 0x0F);
    _actualMedia = (byte)((temp & 0xF0) >> 4);
    // Read assigns the fields directly, so the range checks in the setters do not apply to values
    // read from the stream.
    _allocation = (byte)input.ReadByte();
  }

  public bool Write(Stream output)
  {
    // This reverses Read, putting actual media in the high nibble: preferred 1 and actual 3 give
    // 0x31.
    byte temp = (byte)(_preferredMedia + (byte)(_actualMedia << 4));

    output.WriteByte(temp);
    output.WriteByte(_allocation);

    return true;
  }
  #endregion

  public byte PreferredMedia
  {
    get => _preferredMedia;

    set
    {
      // The 0 to 9 limit keeps the value within the nibble that Write packs it into.
      if (value > 9) throw new ArgumentOutOfRangeException("PreferredMedia", "Valid range for media is 0 to 9.");

      _preferredMedia = value;
    }
  }

  public byte ActualMedia
  {
    get => _actualMedia;

    set
    {
      if (value > 9) throw new ArgumentOutOfRangeException("ActualMedia", "Valid range for media is 0 to 9.");

      _actualMedia = value;
    }
  }

  public byte PercentAllocation
  {
    get => _allocation;

    set
    {
      if (value > 100) throw new ArgumentOutOfRangeException("PercentAllocation", "Valid range for allocation is 0 to 100.");

      _allocation = value;
    }
  }

  /// <summary>
  /// FileType is neither read nor written by this class.
  /// </summary>
  public FileAllocationEntryType FileType
  {
    get => _fileType;

    set => _fileType = value;
  }
}
