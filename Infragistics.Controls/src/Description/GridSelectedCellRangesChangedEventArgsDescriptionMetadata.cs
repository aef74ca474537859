/*
 * Registers the GridSelectedCellRangesChangedEventArgs description on a TypeDescriptionContext,
 * with a constructor delegate and a static map that gives its four range-array properties their
 * type strings. EnsureMetadata fills the map on the first call and marks it for each context that
 * does not yet report it. No further metadata classes are registered, although the entries name a
 * cell range type.
 */
namespace Infragistics.Controls.Description
{


    // The metadata contents for GridSelectedCellRangesChangedEventArgsDescription
    public partial class GridSelectedCellRangesChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Because the map is created only once, the dictionary passed to the context is the
            // same instance on every call.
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
            // All four entries hold the same collection type string, so the four array properties
            // are described the same way.
            metadata["CurrentRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["AddedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["RemovedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["UpdatedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridSelectedCellRangesChangedEventArgs", () => new GridSelectedCellRangesChangedEventArgsDescription());
            context.Register("GridSelectedCellRangesChangedEventArgs", _metadata);
        }

    }

}
