/*
 * Abstract description sitting above the triangulating series; it adds no properties and only
 * reports the type name used as its registration key.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class GeographicXYTriangulatingSeriesBaseDescription : GeographicMapSeriesHostDescription {
        
        public override string Type {
            get {
                return "GeographicXYTriangulatingSeriesBase";
            }
        }
        public GeographicXYTriangulatingSeriesBaseDescription() {
        }
    }
}
