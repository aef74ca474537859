/*
 * Registers a WebRippleDescription factory and a type-level metadata map under "WebRipple". The
 * map is filled once on first use and then reused. EnsureMetadata marks it seen on a new context
 * but has no dependent types to register.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
  public class WebRippleDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // The tag name and import entries have the same shape as the rating symbol's, and there are
      // no property keys.
      metadata["__qualifiedNameTS"] = @"String:Ripple";
      metadata["__tagNameWC"] = @"String:igc-ripple";
      metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
      metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
      
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebRipple", () => new WebRippleDescription());
      context.Register("WebRipple", _metadata);
    }
  }
}
