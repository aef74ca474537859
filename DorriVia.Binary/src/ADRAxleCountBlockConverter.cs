/*
 * Type converter that shows the axle count block as expandable properties and also allows
 * conversion to it.
 */
using System;
using System.ComponentModel;

namespace DorriVia.Binary
{
  public class ADRAxleCountBlockConverter : ExpandableObjectConverter
  {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ADRAxleCountBlock))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }
  }
}
