/*
 * Registers the GeographicTileSeries type with a context. Register supplies a lazily built table
 * that extends the GeographicShapeSeriesBase entries with TileImagery and ImageTilesReadyRef, plus
 * a factory for GeographicTileSeriesDescription. On the first pass for each context, it also
 * registers the imagery and image-tiles-ready event-args types that those entries refer to.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GeographicTileSeriesDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registered because TileImagery holds a GeographicMapImageryDescription.
            GeographicMapImageryDescriptionMetadata.Register(context);
            ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // The inherited entries come from the GeographicShapeSeriesBase table, which matches
            // the description's base class, not from the BaseBase table.
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
            metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GeographicTileSeries", () => new GeographicTileSeriesDescription());
            context.Register("GeographicTileSeries", _metadata);
        }
        public GeographicTileSeriesDescriptionMetadata() {
        }
    }
}
