/*
 * Holds the serial port setup that is read from or written to a stream as a DWORDField baud rate
 * followed by one packed byte. That byte carries the hardware type, the operation and the modem
 * init setting in two bits each. Read splits the byte into the three enums, and Write packs them
 * back in the same bit positions. The attached converter lets a property grid expand the block.
 */
using System.IO;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Tormera.Common.Localization;

namespace DorriVia.Binary
{
	/// <summary>
	/// Represents the Serial Port Setup fields 
	/// </summary>
  [SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="[VersionPrime] No Tasks. Review during subsequent version cleanup.")]  
  [TypeConverter(typeof(ADRSerialPortInfoBlockConverter))]
  public class ADRSerialPortInfoBlock : IBinaryData
	{
		#region Private variables
		private DWORDField _baudRate; 
		private ADRSerialPortSetting _portSetting; 
		private ADRSerialPortOperation _portOperation;
		private ADRInitModemSetting _initModem;
		private byte _cpMask;
		#endregion
		public ADRSerialPortInfoBlock()
		{
			// Only this constructor builds the baud field with these arguments. Read replaces the
			// field with one parsed from the stream.
			this._baudRate = new DWORDField(0,999999,false);
		}

		public ADRSerialPortInfoBlock(System.IO.Stream iStream) : base()
		{
			Read(iStream);
		}

	  public long BaudRate 
	  {
	    get 
	    {
	      return this._baudRate.Value;
	    }

	    set 
	    {
	      this._baudRate.Value = (uint)value;
	    }
	  }

    [LocalizedDisplayName("HardwareType")]
	  public ADRSerialPortSetting HardwareType 
	  {
	    get 
	    {
	      return this._portSetting;
	    }
	    set 
	    {
	      this._portSetting = value;
	    }
	  }

    [LocalizedDisplayName("CommOperation")]
    public ADRSerialPortOperation CommOperation
	  {
	    get 
	    {
	      return this._portOperation;
	    }
	    set 
	    {
	      this._portOperation = value;
	    }
	  }

    [LocalizedDisplayName("InitModemSetting")]
    public ADRInitModemSetting InitModemSetting
	  {
	    get 
	    {
	      return this._initModem;
	    }
	    set 
	    {
	      this._initModem = value;
	    }
	  }

    /// <summary>
    /// This is the raw packed byte as read, including bits 6–7, which no other property exposes. It
    /// has no setter, and Write does not use it.
    /// </summary>
    [LocalizedDisplayName("CPMask")]
    public byte CPMask 
	  {
	    get 
	    {
	      return this._cpMask;
	    }
	  }
    public void Read(System.IO.Stream input)
    {
      this._baudRate = new DWORDField(input);
      byte bTemp = (byte) input.ReadByte();
      this._cpMask = bTemp;
      // Bits 0–1 give the hardware type, bits 2–3 the operation and bits 4–5 the modem setting.
      // For example, 0x25 yields 1, (0x04 >> 2) = 1 and (0x20 >> 4) = 2.
      this._portSetting = (ADRSerialPortSetting) (bTemp & 0x03);
      this._portOperation = (ADRSerialPortOperation) ((bTemp & 0x0c) >> 2);
      this._initModem = (ADRInitModemSetting) ((bTemp & 0x30) >> 4);
    }

	public bool Write(System.IO.Stream output)
	{
		this._baudRate.Write(output);
		// The fields are joined with + rather than |. This gives the same byte only while each
		// enum value fits in two bits (0–3), because a larger value would spill into the next
		// field.
		byte bTemp = (byte)(((byte) this._portSetting) + (((byte) this._portOperation) << 2) + (((byte) this._initModem) << 4));
		output.WriteByte(bTemp);
		return true;
	}
	}
}
