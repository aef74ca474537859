/*
 * Registers the GridDataCommittingEventArgs description on a TypeDescriptionContext, with a
 * constructor delegate and a static property-to-type map. The map is built on first use and shared
 * by every context. For a context where HasMetadata is false, the map is marked and the
 * aggregated-result metadata named by its Changes entry is registered.
 */
namespace Infragistics.Controls.Description
{

    // The metadata contents for GridDataCommittingEventArgsDescription
    public partial class GridDataCommittingEventArgsDescriptionMetadata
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
            context.MarkSeen(_metadata);
            DataSourceAggregatedResultDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys match the property names passed to MarkDirty in the description. Values are handed
        /// to the context exactly as written here.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
            metadata["CommitID"] = "Number:int";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridDataCommittingEventArgs", () => new GridDataCommittingEventArgsDescription());
            context.Register("GridDataCommittingEventArgs", _metadata);
        }

    }

}
