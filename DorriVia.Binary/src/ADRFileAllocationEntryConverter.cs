/*
 * Type converter that shows a file allocation entry as expandable properties and also allows
 * conversion to it.
 */
using System;
using System.ComponentModel;

namespace DorriVia.Binary
{
  public class ADRFileAllocationEntryConverter : ExpandableObjectConverter
  {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ADRFileAllocationEntry))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }
  }
}
