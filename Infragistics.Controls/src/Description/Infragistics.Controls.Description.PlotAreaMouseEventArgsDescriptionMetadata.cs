/*
 * Registers PlotAreaMouseEventArgs with a TypeDescriptionContext, along with the SeriesViewer
 * metadata that its Viewer entry refers to. Its map differs from the mouse-button version only by
 * IsDuringManipulation in place of ManipulationOccurred. The dependent registration is skipped
 * when the context already reports this map.
 */
using System.Collections.Generic;
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
    
    
    
    public partial class PlotAreaMouseEventArgsDescriptionMetadata 
    {
        
        private static Dictionary<string, string> _metadata;
        
        
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if ( context.HasMetadata(_metadata) )
            {
                return;
            }
            context.MarkSeen(_metadata);
            // This follows MarkSeen so that, if registering SeriesViewer leads back here for the
            // same context, the early return above ends the repeat.
            SeriesViewerDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ChartPosition"] = "Point";
            metadata["PlotAreaPosition"] = "Point";
            metadata["IsDuringManipulation"] = "Boolean";
            metadata["Viewer"] = "ExportedType:SeriesViewer";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
                        context.RegisterDescriptionConstructor("PlotAreaMouseEventArgs", () => {
                return new PlotAreaMouseEventArgsDescription();
            });
			context.Register("PlotAreaMouseEventArgs", _metadata);
        }
    }
}
