/*
 * Registers WebSelectHeaderDescription under "WebSelectHeader" for the igc-select-header tag. Only
 * type-level entries are written because the header has no properties, and no other description
 * types are registered.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebSelectHeaderDescription" /> type.
    /// </summary>
    public class WebSelectHeaderDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // On a context that has already seen this dictionary the method returns here, but
            // Register still installs the constructor and metadata afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // No base FillMetadata call comes before these entries, so the dictionary holds
            // exactly these four keys.
            metadata["__qualifiedNameTS"] = "String:SelectHeader";
            metadata["__tagNameWC"] = "String:igc-select-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebSelectHeaderDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda returns a new WebSelectHeaderDescription each time it runs.
            context.RegisterDescriptionConstructor("WebSelectHeader", () => new WebSelectHeaderDescription());
            context.Register("WebSelectHeader", _metadata);
        }

        public WebSelectHeaderDescriptionMetadata()
        {
        }
    }

}
