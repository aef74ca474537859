/*
 * Fills the property-type table for the abstract GeographicXYTriangulatingSeries description on
 * top of the map series host entries and registers it. No factory is registered and no other type
 * is pulled in.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GeographicXYTriangulatingSeriesDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Nothing is registered after marking, because no entry here names another exported
            // type.
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
            metadata["LongitudeMemberPath"] = "String";
            metadata["LatitudeMemberPath"] = "String";
            // The other five entries are plain String, while the triangle source is typed as a
            // data reference to object; its parenthesized prefix is passed through as written.
            metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
            metadata["TriangleVertexMemberPath1"] = "String";
            metadata["TriangleVertexMemberPath2"] = "String";
            metadata["TriangleVertexMemberPath3"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.Register("GeographicXYTriangulatingSeries", _metadata);
        }
        public GeographicXYTriangulatingSeriesDescriptionMetadata() {
        }
    }
}
