/*
 * Keeps a tandem length and a triple length as two WORDField values and moves them to and from a
 * stream, tandem first and triple second.
 */
using System.ComponentModel;
using Tormera.Common.Localization;

namespace DorriVia.Binary;

[TypeConverter(typeof(ADRAxleGroupBlockConverter))]
public class ADRAxleGroupBlock : IBinaryData
{
  private WORDField _tandemLength;
  private WORDField _tripleLength;

  public ADRAxleGroupBlock()
  {
    InitializeMembers();
  }

  public ADRAxleGroupBlock(Stream input)
  {
    InitializeMembers();
    Read(input);
  }

  private void InitializeMembers()
  {
    // Unlike the count block, both fields use the WORDField default constructor.
    _tandemLength = new WORDField();
    _tripleLength = new WORDField();
  }

  [LocalizedDisplayName("TandemLength")]
  public long TandemLength
  {
    get => _tandemLength.Value;

    set => _tandemLength.Value = (int)value;
  }

  [LocalizedDisplayName("TripleLength")]
  public long TripleLength
  {
    get => _tripleLength.Value;

    set => _tripleLength.Value = (int)value;
  }

  #region IBinaryData Members

  /// <summary>
  /// The field order here must match Write, because the two values sit back to back with nothing to
  /// tell them apart.
  /// </summary>
  public void Read(Stream input)
  {
    _tandemLength.Read(input);
    _tripleLength.Read(input);
  }

  /// <summary>
  /// Returns false as soon as one field fails, and the triple length is then never written.
  /// </summary>
  public bool Write(Stream output)
  {
    bool success = _tandemLength.Write(output);

    if (success)
    {
      success = _tripleLength.Write(output);
    }

    return success;
  }

  #endregion
}
