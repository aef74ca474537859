/*
 * Registers RadialColumnSeries with the context: a factory that creates
 * RadialColumnSeriesDescription, plus a metadata dictionary built once from the anchored radial
 * series entries and two radius entries.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RadialColumnSeriesDescriptionMetadata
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
            {
                return;
            }
        
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first, so a key with the same name added later would replace the
            // inherited type string.
            Infragistics.Controls.Description.AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["RadiusX"] = "Number:double";
            
            metadata["RadiusY"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must come before the Register call below, which passes the static _metadata, and
            // that field stays null until EnsureMetadata first fills it.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("RadialColumnSeries", () => new Infragistics.Controls.Description.RadialColumnSeriesDescription());
            
            context.Register("RadialColumnSeries", _metadata);
        }
    }
}
