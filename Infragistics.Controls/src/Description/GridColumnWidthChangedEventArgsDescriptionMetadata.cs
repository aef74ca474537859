/*
 * Builds a property-to-type map for GridColumnWidthChangedEventArgs descriptions and registers it
 * on a TypeDescriptionContext, along with a delegate that creates new description objects.
 * Register calls EnsureMetadata first. EnsureMetadata fills the shared static map on first use.
 * Then, unless the context already reports this map, it marks the map and registers the column and
 * column-width metadata that the map's entries name.
 */
namespace Infragistics.Controls.Description
{
    // The metadata contents for GridColumnWidthChangedEventArgsDescription
    public partial class GridColumnWidthChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Filled lazily on the first call; every later call and every other context reuses
            // this same dictionary instance.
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
            DataGridColumnDescriptionMetadata.Register(context);
            ColumnWidthDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["OldWidth"] = "ExportedType:ColumnWidth";
            metadata["NewWidth"] = "ExportedType:ColumnWidth";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridColumnWidthChangedEventArgs", () => new GridColumnWidthChangedEventArgsDescription());
            context.Register("GridColumnWidthChangedEventArgs", _metadata);
        }

    }

}
