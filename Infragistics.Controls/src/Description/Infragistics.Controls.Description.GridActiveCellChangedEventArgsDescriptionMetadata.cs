/*
 * Registers GridActiveCellChangedEventArgs with a context. It supplies a two-entry table and a
 * factory, and on the first pass per context it also registers the cell-position type used by both
 * entries.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GridActiveCellChangedEventArgsDescriptionMetadata {
        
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
            // One registration covers both properties, because NewActiveCell and OldActiveCell are
            // both typed ExportedType:GridCellPosition.
            GridCellPositionDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["NewActiveCell"] = "ExportedType:GridCellPosition";
            metadata["OldActiveCell"] = "ExportedType:GridCellPosition";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridActiveCellChangedEventArgs", () => new GridActiveCellChangedEventArgsDescription());
            context.Register("GridActiveCellChangedEventArgs", _metadata);
        }
        public GridActiveCellChangedEventArgsDescriptionMetadata() {
        }
    }
}
