/*
 * Lets a property grid expand a serial port info block into its properties. It reports conversion
 * to the block type as possible and defers other targets to the base converter.
 */
using System;
using System.ComponentModel;
using Tormera.Common;

namespace DorriVia.Binary
{
  public class ADRSerialPortInfoBlockConverter : ExpandableObjectConverter 
  {
    #region TypeConverter Overrides

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
			
    {
      if (destinationType == typeof(ADRSerialPortInfoBlock)) 
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    #endregion

  }
}
