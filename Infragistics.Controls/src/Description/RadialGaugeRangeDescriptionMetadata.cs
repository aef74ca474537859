/*
 * Builds a standalone metadata dictionary for RadialGaugeRange, with no base entries, and
 * registers it together with a RadialGaugeRangeDescription factory. The dictionary is created and
 * filled on the first EnsureMetadata call and then shared by every later context.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RadialGaugeRangeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
        
            // A context that already reports this dictionary returns early and skips MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
        
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Unlike the series metadata classes, this fill calls no base FillMetadata, so these
            // ten entries make up the whole dictionary.
            metadata["Name"] = "String";
            metadata["Brush"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["StartValue"] = "Number:double";
            metadata["EndValue"] = "Number:double";
            metadata["InnerStartExtent"] = "Number:double";
            metadata["InnerEndExtent"] = "Number:double";
            metadata["OuterStartExtent"] = "Number:double";
            metadata["OuterEndExtent"] = "Number:double";
            metadata["StrokeThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("RadialGaugeRange", () => new Infragistics.Controls.Description.RadialGaugeRangeDescription());
            
            context.Register("RadialGaugeRange", _metadata);
        }
    }
}
