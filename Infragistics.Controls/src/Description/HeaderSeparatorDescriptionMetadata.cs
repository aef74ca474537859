/*
 * Registers the HeaderSeparator description on a TypeDescriptionContext, with a constructor
 * delegate and a static property map holding only the base definition entries. The map is built
 * once on the first EnsureMetadata call and marked on each context that does not already report
 * it.
 */
namespace Infragistics.Controls.Description
{

    // The metadata contents for HeaderSeparatorDescription
    public partial class HeaderSeparatorDescriptionMetadata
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
            // Reuses the base definition entries, since this separator description declares no
            // properties of its own.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("HeaderSeparator", () => new HeaderSeparatorDescription());
            context.Register("HeaderSeparator", _metadata);
        }

    }

}
