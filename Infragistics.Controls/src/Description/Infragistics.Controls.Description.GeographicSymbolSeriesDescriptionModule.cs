/*
 * Module entry point that forwards to the symbol series metadata, which also registers the two
 * scatter-style event-args types.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GeographicSymbolSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
            GeographicSymbolSeriesDescriptionMetadata.Register(context);
        }
        public GeographicSymbolSeriesDescriptionModule() {
        }
    }
}
