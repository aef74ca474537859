/*
 * Type converter that shows an intelligent board entry as expandable properties and also allows
 * conversion to it.
 */
using System;
using System.ComponentModel;

namespace DorriVia.Binary
{
  public class ADRIntelligentBoardEntryConverter : ExpandableObjectConverter
  {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ADRIntelligentBoardEntry))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }
  }
}
