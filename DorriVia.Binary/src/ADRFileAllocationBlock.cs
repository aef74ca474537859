/*
 * Parses a file allocation block whose payload starts with a flag byte, and reads one two-byte
 * ADRFileAllocationEntry for each file type whose bit is set. Only the lowest FileTypeCount bits
 * are checked, and entries follow in ascending type order.
 */
namespace DorriVia.Binary;

public class ADRFileAllocationBlock : AdrLengthBlock
{
  /// <summary>
  /// Bits 0 to 4 of the flag byte are checked, one for each file type.
  /// </summary>
  private const int FileTypeCount = 5;

  private byte _filesIncluded;
  private ADRFileAllocationEntry[] _files;

  #region Constructors

  public ADRFileAllocationBlock()
  {
  }

  /// <summary>
  /// Goes through the Read override so that the entries are parsed as well as the base block.
  /// </summary>
  public ADRFileAllocationBlock(Stream iStream)
  {
    Read(iStream);
  }
  #endregion //Constructors

  public override void Read(Stream input)
  {
    base.Read(input);
    MemoryStream dataStream = new MemoryStream(Data);

    _filesIncluded = (byte)dataStream.ReadByte();

    // Make a count of the number of bits set so we can allocate
    // the correct number of file allocation entry objects.
    int totalFileEntries = 0;
    // The first pass only counts set bits to size the array. For example, flags 0x05 set bits 0
    // and 2, which gives two entries.
    for (FileAllocationEntryType i = FileAllocationEntryType.Bin;
         (int)i < FileTypeCount;
         i ++)
    {
      if (ContainsFileType(i))
      {
        totalFileEntries ++;
      }
    }

    _files = new ADRFileAllocationEntry[totalFileEntries];

    totalFileEntries = 0;
    for (FileAllocationEntryType i = FileAllocationEntryType.Bin;
         (int)i < FileTypeCount;
         i ++)
    {
      if (ContainsFileType(i))
      {
        _files[totalFileEntries] = new ADRFileAllocationEntry(dataStream);
        // The stream does not carry the file type, so it comes from the bit position being
        // handled.
        _files[totalFileEntries].FileType = i;
        totalFileEntries ++;
      }
    }
  }

  public bool ContainsFileType(FileAllocationEntryType type)
  {
    // The type value is the bit index, so a type of 3 gives mask 0x08.
    byte mask = (byte)(1 << (byte)type);

    if ((_filesIncluded & mask) > 0)
      return true;
    else return false;
  }

  public ADRFileAllocationEntry[] FileAllocations
  {
    get => _files;

    set => _files = value;
  }

  public override string ToString()
  {
    StringWriter results = new StringWriter();

    results.WriteLine("{0}, ", ADRFileAllocationBlockText.HeaderTitle);
    results.WriteLine("{0}: {1:x2}",
      ADRFileAllocationBlockText.FAInfoAttribute,
      _filesIncluded);

    // The null check covers the default constructor, which leaves _files unset.
    for (int i = 0; _files != null && i < _files.Length; i ++)
    {
      results.WriteLine(new ADRFileAllocationEntryOutputTextBuilder(_files[i]).OutputText);
    }

    return results.ToString();
  }
}
