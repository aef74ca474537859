/*
 * Builds the RadialAreaSeries metadata by adding one named-value property on top of the anchored
 * radial series entries, then registers it with the context along with a
 * RadialAreaSeriesDescription factory. EnsureMetadata must run before Register passes _metadata
 * on, because the field stays null until then.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RadialAreaSeriesDescriptionMetadata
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
            Infragistics.Controls.Description.AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            // The allowed names are stored under a separate key, made by appending @names to the
            // property name, and are separated by a semicolon.
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("RadialAreaSeries", () => new Infragistics.Controls.Description.RadialAreaSeriesDescription());
            
            context.Register("RadialAreaSeries", _metadata);
        }
    }
}
