/*
 * Builds and registers the name-to-type table for the legend description, following the same
 * lazy-fill and seen-context pattern as the doughnut chart metadata. FillMetadata starts from the
 * entries supplied by LegendBaseDescriptionMetadata and then adds the legend's own properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Web;
namespace Infragistics.Controls.Description
{
   public class LegendDescriptionMetadata 
   {
      static System.Collections.Generic.Dictionary<string, string> _metadata;

      private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
      {
         metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
         metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
      }

      static void EnsureMetadata(TypeDescriptionContext context)
      {
         if (_metadata == null)
         {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
         }

         if (context.HasMetadata(_metadata))
         {
            return;
         }

         // Marking the dictionary seen is the only step for a new context, since the legend
         // registers no extra metadata here.
         context.MarkSeen(_metadata);
      }

      internal static void FillMetadata(Dictionary<string, string> metadata)
      {
         // The base entries go in first, so any key set below replaces a base value with the same
         // name.
         Controls.Description.LegendBaseDescriptionMetadata.FillMetadata(metadata);
         metadata["Orientation"] = "ExportedType:string:LegendOrientation";
         // The "@names" key lists the allowed Orientation values, separated by semicolons.
         metadata["Orientation@names"] = "Horizontal;Vertical";
         metadata["TextColor"] = "String";
         metadata["TextStyle"] = "String";
         RegisterOtherMetadata(metadata);
      }

      public static void Register(TypeDescriptionContext context)
      {
         EnsureMetadata(context);
         // The factory lambda builds a new LegendDescription on every call, and "Legend" is the
         // key that both the constructor and the metadata are registered under.
         context.RegisterDescriptionConstructor("Legend", () => { return new LegendDescription(); });
         context.Register("Legend", _metadata);
      }
   }

} //namespace Infragistics.Controls.Description
