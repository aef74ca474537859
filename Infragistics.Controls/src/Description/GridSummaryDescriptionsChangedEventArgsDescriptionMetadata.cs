/*
 * Registers the GridSummaryDescriptionsChangedEventArgs description on a TypeDescriptionContext,
 * with a constructor delegate and a static one-entry property-to-type map. The map is built on the
 * first EnsureMetadata call and reused afterward. A context that does not already report the map
 * has it marked, with no other metadata registered.
 */
namespace Infragistics.Controls.Description
{

    // The metadata contents for GridSummaryDescriptionsChangedEventArgsDescription
    public partial class GridSummaryDescriptionsChangedEventArgsDescriptionMetadata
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
            // The single entry gives SummaryDescriptions a collection type string; the element
            // type's metadata is not registered from here.
            metadata["SummaryDescriptions"] = "Collection:ColumnSummaryDescription:ColumnSummaryDescriptionCollection:ColumnSummaryDescription";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridSummaryDescriptionsChangedEventArgs", () => new GridSummaryDescriptionsChangedEventArgsDescription());
            context.Register("GridSummaryDescriptionsChangedEventArgs", _metadata);
        }

    }

}
