/*
 * Abstract description for one level of the geographic shape series hierarchy; it adds no
 * properties of its own and only supplies the type name that its metadata registers.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class GeographicShapeSeriesBaseBaseDescription : GeographicMapSeriesHostDescription {
        
        public override string Type {
            get {
                return "GeographicShapeSeriesBaseBase";
            }
        }
        public GeographicShapeSeriesBaseBaseDescription() {
        }
    }
}
