/*
 * Abstract description one level below the marker series base; it declares no properties and only
 * names its type for the registration key.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class GeographicSymbolSeriesBaseDescription : GeographicMarkerSeriesBaseDescription {
        
        public override string Type {
            get {
                return "GeographicSymbolSeriesBase";
            }
        }
        public GeographicSymbolSeriesBaseDescription() {
        }
    }
}
