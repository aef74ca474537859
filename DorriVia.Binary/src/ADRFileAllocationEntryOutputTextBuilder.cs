/*
 * Builds one line of text for a file allocation entry when it is constructed. The line holds the
 * file type name, both media numbers and the allocation percent, and is then exposed through
 * OutputText.
 */
namespace DorriVia.Binary;

public class ADRFileAllocationEntryOutputTextBuilder
{
  private string _outputText;
  /// <summary>
  /// Indexed by the numeric value of FileType, so the five names follow the order of the type bits.
  /// </summary>
  private static string[] FILE_ALLOCATION_ENTRY_TYPE_DESC = { "BINFile", "PVRFile", "EVENT", "LOG", "STPFile" };

  #region Constructors

  public ADRFileAllocationEntryOutputTextBuilder(ADRFileAllocationEntry entry)
  {
    ProcessOutputText(entry);
  }
  #endregion

  protected void ProcessOutputText(ADRFileAllocationEntry entry)
  {
    StringWriter results = new StringWriter();
    // A FileType value above 4 has no name here and throws IndexOutOfRangeException.
    results.Write("{0} ", FILE_ALLOCATION_ENTRY_TYPE_DESC[(int)entry.FileType]);
    // D2 pads each media number to two digits, so 3 prints as "03".
    results.Write("{0}: {1:D2} ",
      ADRFileAllocationEntryText.PrefMediaAttribute,
      entry.PreferredMedia);
    results.Write("{0}: {1:D2} ",
      ADRFileAllocationEntryText.ActMediaAttribute,
      entry.ActualMedia);
    results.Write("{0}: {1}",
      ADRFileAllocationEntryText.AllocAttribute,
      entry.PercentAllocation);
    _outputText = results.ToString();
  }

  public string OutputText => _outputText;
}
