/*
 * Builds the metadata for "WebGridRow" and registers it with a context. The table starts from the
 * row directive's entries and is then adjusted. As with the other builders, the static table is
 * filled lazily and the HasMetadata check comes before MarkSeen.
 */
using Infragistics.Controls.Description;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebGridRowDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Has to come first. The base entries are written before this type's entries, so the
            // assignments below overwrite any matching base keys; for example, a base
            // "__qualifiedNameTS" ends as "String:GridRow".
            WebRowDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridRow";
                metadata["__tagNameWC"] = "String:igc-grid-row";
                metadata["__packageNameWC"] = "String:grids";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                // Runs last so that a "__skipSuffix" flag copied from the base is dropped; the key
                // is removed rather than set to a false value. If the base never wrote the key,
                // Remove returns false without throwing.
                metadata.Remove("__skipSuffix");
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridRow", () => new WebGridRowDescription());
            context.Register("WebGridRow", _metadata);
        }
    }
}
