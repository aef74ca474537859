using DorriVia.Binary.Properties;

namespace DorriVia.Binary;

public class ADRData : IBinaryData
{
  private int m_value;

  #region Constructors

  public ADRData()
  { }

  public ADRData(Stream input)
  {
    Read(input);
  }
  #endregion

  public int Value
  {
    get => m_value;

    set => m_value = value;
  }

  #region IBinaryData Members

  public void Read(Stream input)
  {
    ArgumentNullException.ThrowIfNull(input, "input");

    m_value = 0;
    int tempB = ReadByteBeforeEnd(input);

    if (tempB > 0x7F)
    {
      // the MSB is set
      if (tempB < 0xC0)
      {
        // the second MSB is not set
        m_value = (tempB - 0x80) * 256;
      }
      else
      {
        // the second MSB is also set
        m_value = (tempB - 0xC0) * 256;
        m_value += ReadByteBeforeEnd(input);
        m_value *= 256;
      }

      // read the next byte and add its value
      tempB = ReadByteBeforeEnd(input);
    }

    m_value += tempB;
  }

  // The next byte of the stream; the stream must not end before it.
  private static int ReadByteBeforeEnd(Stream input)
  {
    int value = input.ReadByte();
    if (value == -1)
    {
      throw new EndOfStreamException(Resources.UnexpectedEndOfStream);
    }

    return value;
  }

  public bool Write(Stream output)
  {
    ArgumentNullException.ThrowIfNull(output, "output");

    if (m_value < 0x00000080)
    {
      // the value will fit in one byte
      output.WriteByte((byte)m_value);
    }
    else if (m_value < 0x00004000)
    {
      // the value will fit in two bytes
      byte value;

      value = (byte)(m_value / 256);
      value |= 0x80;
      output.WriteByte(value);
      output.WriteByte((byte)(m_value % 256));
    }
    else
    {
      // the value will fit in three bytes
      byte value;

      value = (byte)(m_value / 65536);
      value |= 0xC0;
      output.WriteByte(value);
      value = (byte)((m_value / 256) % 256);
      output.WriteByte(value);
      output.WriteByte((byte)(m_value % 256));
    }

    return true;
  }

  #endregion //IBinaryData
}
