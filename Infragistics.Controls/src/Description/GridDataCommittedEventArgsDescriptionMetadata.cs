/*
 * Registers the GridDataCommittedEventArgs description type on a TypeDescriptionContext, as a
 * constructor delegate plus a map from its two property names to type strings. The map is built
 * once into a static field. Unless the context already reports the map, it also registers the
 * aggregated-result metadata that the Changes entry refers to.
 */
namespace Infragistics.Controls.Description
{
    
    // The metadata contents for GridDataCommittedEventArgsDescription
    public partial class GridDataCommittedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning here skips only the dependency registration; Register still registers the
            // constructor and the map after EnsureMetadata returns.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            DataSourceAggregatedResultDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["CommitID"] = "Number:int";
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridDataCommittedEventArgs", () => new GridDataCommittedEventArgsDescription());
            context.Register("GridDataCommittedEventArgs", _metadata);
        }

    }

}
