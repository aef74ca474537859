/*
 * Registers RangeColumnSeries with a RangeColumnSeriesDescription factory and a metadata
 * dictionary built once from the horizontal range category series entries plus two radius entries
 * typed Number:double.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RangeColumnSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
        
            // When the context already reports this dictionary, the method returns before
            // MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
        
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["RadiusX"] = "Number:double";
            
            metadata["RadiusY"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The constructor and the metadata are registered under the same RangeColumnSeries
            // name, after EnsureMetadata has filled _metadata.
            context.RegisterDescriptionConstructor("RangeColumnSeries", () => new Infragistics.Controls.Description.RangeColumnSeriesDescription());
            
            context.Register("RangeColumnSeries", _metadata);
        }
    }
}
