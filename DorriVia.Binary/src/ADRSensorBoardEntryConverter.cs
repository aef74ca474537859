/*
 * Lets a property grid expand a sensor board entry into its properties. It reports conversion to
 * the entry type itself as possible and leaves all other targets to the base converter.
 */
using System;
using System.ComponentModel;
using Tormera.Common;

namespace DorriVia.Binary
{
  public class ADRSensorBoardEntryConverter : ExpandableObjectConverter 
  {
    #region TypeConverter Overrides

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
			
    {
      if (destinationType == typeof(ADRSensorBoardEntry)) 
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    #endregion
  }
}
