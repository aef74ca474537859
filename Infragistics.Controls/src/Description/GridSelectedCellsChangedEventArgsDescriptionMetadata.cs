/*
 * Registers the GridSelectedCellsChangedEventArgs description on a TypeDescriptionContext, with a
 * constructor delegate and a static map from its three cell-key array properties to type strings.
 * The map is built on the first EnsureMetadata call and reused. A context that does not already
 * report the map has it marked, and no other metadata class is registered.
 */
namespace Infragistics.Controls.Description
{


    // The metadata contents for GridSelectedCellsChangedEventArgsDescription
    public partial class GridSelectedCellsChangedEventArgsDescriptionMetadata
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
            // The three entries share one collection type string, matching the three identically
            // typed array properties.
            metadata["CurrentCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["AddedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["RemovedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
        }

        /// <summary>
        /// EnsureMetadata has to run first so that _metadata is non-null when it is passed to
        /// context.Register.
        /// </summary>
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridSelectedCellsChangedEventArgs", () => new GridSelectedCellsChangedEventArgsDescription());
            context.Register("GridSelectedCellsChangedEventArgs", _metadata);
        }

    }

}
