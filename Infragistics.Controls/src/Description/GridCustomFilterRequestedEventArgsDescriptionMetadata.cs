/*
 * Builds the property-to-type map for GridCustomFilterRequestedEventArgs descriptions and
 * registers it on a TypeDescriptionContext, together with a constructor delegate. EnsureMetadata
 * fills the static map once. For a context that does not already report the map, it marks the map
 * and registers the metadata of the column, filter operand and filter expression types that three
 * of the four entries point to.
 */
namespace Infragistics.Controls.Description
{
    
    // The metadata contents for GridCustomFilterRequestedEventArgsDescription
    public partial class GridCustomFilterRequestedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // MarkSeen runs before the three nested Register calls. So if any of them re-enters
            // this method with the same context, it reaches the HasMetadata check after this map
            // is already marked.
            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
            FilterOperandDescriptionMetadata.Register(context);
            FilterExpressionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Filter"] = "ExportedType:FilterOperand";
            // Stored verbatim as the value for ValueRef; unlike the other three entries, it names
            // no metadata class to register.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Expression"] = "ExportedType:IFilterExpression";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridCustomFilterRequestedEventArgs", () => new GridCustomFilterRequestedEventArgsDescription());
            context.Register("GridCustomFilterRequestedEventArgs", _metadata);
        }

    }

}
