/*
 * Registers GridCellEditEndedEventArgs with its table and factory, and on the first pass per
 * context also registers the column description type that the Column entry uses.
 */
namespace Infragistics.Controls.Description {
    
    
    public class GridCellEditEndedEventArgsDescriptionMetadata {
        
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
            // Registered because Column is typed ExportedType:DataGridColumn.
            DataGridColumnDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Row"] = "Number:int";
            // The item is recorded as a data reference with a parenthesized prefix that is passed
            // through as written.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }
        
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellEditEndedEventArgs", () => new GridCellEditEndedEventArgsDescription());
            context.Register("GridCellEditEndedEventArgs", _metadata);
        }
        public GridCellEditEndedEventArgsDescriptionMetadata() {
        }
    }
}
