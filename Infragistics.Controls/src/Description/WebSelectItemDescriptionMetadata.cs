/*
 * Registers WebSelectItemDescription under "WebSelectItem" for the igc-select-item tag.
 * FillMetadata starts from the option-like base entries and replaces the type-level ones. No
 * dependent types are registered.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebSelectItemDescription" /> type.
    /// </summary>
    public class WebSelectItemDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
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
            // Base property entries stay as written there; only the four keys below are set or
            // replaced, so "__qualifiedNameTS" ends as "String:SelectItem".
            WebBaseOptionLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SelectItem";
            metadata["__tagNameWC"] = "String:igc-select-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebSelectItemDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Both calls run each time Register is invoked, including when
            // WebSelectGroupDescriptionMetadata invokes it as a dependency.
            context.RegisterDescriptionConstructor("WebSelectItem", () => new WebSelectItemDescription());
            context.Register("WebSelectItem", _metadata);
        }

        public WebSelectItemDescriptionMetadata()
        {
        }
    }

}
