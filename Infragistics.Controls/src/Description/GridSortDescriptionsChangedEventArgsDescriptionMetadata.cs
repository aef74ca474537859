/*
 * Registers the GridSortDescriptionsChangedEventArgs description on a TypeDescriptionContext, with
 * a constructor delegate and a static one-entry property-to-type map. EnsureMetadata fills the map
 * on its first call and marks it for any context that does not already report it. No other
 * metadata class is registered from here.
 */
namespace Infragistics.Controls.Description
{


    // The metadata contents for GridSortDescriptionsChangedEventArgsDescription
    public partial class GridSortDescriptionsChangedEventArgsDescriptionMetadata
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
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The single entry maps SortDescriptions to a collection type string and registers no
            // dependency for it.
            metadata["SortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridSortDescriptionsChangedEventArgs", () => new GridSortDescriptionsChangedEventArgsDescription());
            context.Register("GridSortDescriptionsChangedEventArgs", _metadata);
        }

    }

}
