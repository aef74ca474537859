/*
 * Registers the metadata and constructor for WebScrollStrategyDescription under
 * "WebScrollStrategy". It refers to no other description types, so EnsureMetadata only builds the
 * shared dictionary once and marks it seen in the context.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebScrollStrategyDescription" /> type.
    /// </summary>
    public class WebScrollStrategyDescriptionMetadata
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

            // No dependent registrations follow, so the mark only serves later HasMetadata checks
            // for this dictionary.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ScrollStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Uses "__isPlainObject" instead of the "__marshalByValue" entry the row types use.
            // Only type-level entries are written because the description has no properties.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebScrollStrategyDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The constructor and metadata are registered on every call, even when EnsureMetadata
            // found the dictionary already seen.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebScrollStrategy", () => new WebScrollStrategyDescription());
            context.Register("WebScrollStrategy", _metadata);
        }

        public WebScrollStrategyDescriptionMetadata()
        {
        }
    }

}
