/*
 * Type converter that shows the axle group block as expandable properties and also allows
 * conversion to it.
 */
using System;
using System.ComponentModel;

namespace DorriVia.Binary
{
  public class ADRAxleGroupBlockConverter : ExpandableObjectConverter
  {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ADRAxleGroupBlock))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }
  }
}
