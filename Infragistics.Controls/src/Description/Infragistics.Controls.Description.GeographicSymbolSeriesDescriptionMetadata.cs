/*
 * Builds the GeographicSymbolSeries property-type table on first use by layering this type's
 * entries over those of GeographicMarkerSeriesDescriptionMetadata. Register hands the context a
 * factory for new descriptions along with the table. On the first pass for a context, it also
 * registers the two scatter-style event-args types that the event-reference entries point to.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GeographicSymbolSeriesDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // On a repeat call for the same context, the method returns here and skips both
            // dependent registrations below.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Dependents are registered after MarkSeen, so they come only on the first pass for
            // each context.
            AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
            AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // Base entries go in first; any key set below with the same name replaces the
            // inherited value, because the indexer overwrites.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["LatitudeMemberPath"] = "String";
            metadata["LongitudeMemberPath"] = "String";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            // The @names companion key holds the allowed names separated by semicolons; there are
            // five here.
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["IsCustomScatterStyleAllowed"] = "Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            // The two literals join into one list of six names, and the fifth is
            // ClosestPointOnClosestLine.
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnC" +
                "losestLine;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The factory and the table share the key that GeographicSymbolSeriesDescription.Type
            // returns.
            context.RegisterDescriptionConstructor("GeographicSymbolSeries", () => new GeographicSymbolSeriesDescription());
            context.Register("GeographicSymbolSeries", _metadata);
        }
        public GeographicSymbolSeriesDescriptionMetadata() {
        }
    }
}
