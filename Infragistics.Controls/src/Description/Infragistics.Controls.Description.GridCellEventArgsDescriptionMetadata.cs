/*
 * Registers GridCellEventArgs with a context, supplying its property table and a factory. On each
 * context's first pass, it also registers the cell-info and grid description types behind the two
 * nested properties.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GridCellEventArgsDescriptionMetadata {
        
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
            // Two dependent types are registered, one for each nested description property,
            // CellInfo and Grid.
            CellInfoDescriptionMetadata.Register(context);
            DataGridDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // The CellInfo key maps to the exported type name CellModel, so the metadata's type
            // name differs from the description class name.
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Grid"] = "ExportedType:Grid";
            metadata["Button"] = "ExportedType:string:MouseButton";
            metadata["Button@names"] = "Left;Middle;Right;Unkown";
            metadata["IsDoubleClick"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellEventArgs", () => new GridCellEventArgsDescription());
            context.Register("GridCellEventArgs", _metadata);
        }
        public GridCellEventArgsDescriptionMetadata() {
        }
    }
}
