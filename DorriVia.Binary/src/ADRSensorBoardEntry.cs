using System;
using System.IO;
using Tormera.Common;
using System.Globalization;
using Tormera.Common.Localization;
using System.ComponentModel;

namespace DorriVia.Binary
{
  /// <summary>
  /// Summary description for ADRSensorBoardEntry.
  /// </summary>
  [
  TypeConverter(typeof(ADRSensorBoardEntryConverter)),
  ]
  public class ADRSensorBoardEntry : IBinaryData
  {
    private int m_Slot;
    private ADRSensorBoardType m_BoardType;
    private bool m_Extended;
    private byte m_RevNumber;

    public const int INVALID_SENSOR_BOARD_SLOT = 255;
    public const int NO_SENSOR_BOARD_SLOT = 254;

    public ADRSensorBoardEntry() : base()
    {
      this.m_Extended = false;
    }

    public ADRSensorBoardEntry(System.IO.Stream iStream)
    {
      Read(iStream);
    }

    public ADRSensorBoardEntry(System.IO.Stream iStream, bool extendedInfo)
    {
      this.m_Extended = extendedInfo;
      Read(iStream);
    }

    [LocalizedDisplayName("BoardType")]
    public ADRSensorBoardType BoardType
    {
      get 
      {
        return this.m_BoardType;
      }	
      set
      {
        this.m_BoardType = value;
      }	
    }

    public int Slot
    {
      get 
      {
        return this.m_Slot;
      }	
      set
      {
        this.m_Slot = value;
      }	
    }

    [LocalizedDisplayName("FirmwareRevisionNumber")]
    public int FirmwareRevisionNumber
    {
      get 
      {
        return this.m_RevNumber;
      }	
      set
      {
        this.m_RevNumber = (byte)value;
      }	
    }

    [Browsable(false)]
    public bool ExtendedFormat
    {
      get 
      {
        return this.m_Extended;
      }	
      set
      {
        this.m_Extended = value;
      }	
    }

    public void Read(Stream input)
    {
      m_Slot = input.ReadByte();

      // Fix for TFX6563 - ADRs did not support entering 1 anywhere on the sensor board accessories page.
      // Typical users of ADRs would enter 0 instead of 1 to mean that the board sits in the first slot. 
      // As such, the software will now internally handle this case by adding one to what the user entered.
      if ((m_Slot >= 0) && (m_Slot <= 10))
      {
        m_Slot += 1;         
      }
      
      m_BoardType = (ADRSensorBoardType) input.ReadByte();
      if (m_Extended == true)
      {
        m_RevNumber = (byte) input.ReadByte();
      }
    }

    public bool Write(Stream output)
    {
      output.WriteByte((byte) m_Slot);
      output.WriteByte((byte) m_BoardType);
      if (m_Extended == true)
      {
        output.WriteByte(m_RevNumber);
      }
      return true;
    }

    public override string ToString ()
    {
      var slot = (this.Slot == INVALID_SENSOR_BOARD_SLOT) ? "Invalid" : ((this.Slot == NO_SENSOR_BOARD_SLOT) ? "N/A" : this.Slot.ToString(CultureInfo.InvariantCulture));
      return string.Format("{{ADRSensorBoardEntry Slot:{0}, Type:{1}}}", slot, this.BoardType);
    }
  }
}
