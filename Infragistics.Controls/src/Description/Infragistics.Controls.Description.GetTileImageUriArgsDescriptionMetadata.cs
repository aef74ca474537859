/*
 * Registers GetTileImageUriArgs with a context. The table maps the three tile coordinates to
 * Number:int and TileImageUri to String, and a factory builds new GetTileImageUriArgsDescription
 * objects.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GetTileImageUriArgsDescriptionMetadata {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Nothing is registered after marking, because no entry here refers to another
            // exported type.
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// The table starts empty and inherits nothing, since the described class derives straight
        /// from Description.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["TileLevel"] = "Number:int";
            metadata["TilePositionX"] = "Number:int";
            metadata["TilePositionY"] = "Number:int";
            metadata["TileImageUri"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GetTileImageUriArgs", () => new GetTileImageUriArgsDescription());
            context.Register("GetTileImageUriArgs", _metadata);
        }
        public GetTileImageUriArgsDescriptionMetadata() {
        }
    }
}
