/*
 * Module entry point that registers the tile series description together with its dependent types.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GeographicTileSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context) {
            GeographicTileSeriesDescriptionMetadata.Register(context);
        }
        public GeographicTileSeriesDescriptionModule() {
        }
    }
}
