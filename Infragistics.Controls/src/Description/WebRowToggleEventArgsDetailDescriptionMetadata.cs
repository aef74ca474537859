/*
 * Supplies the metadata and constructor for WebRowToggleEventArgsDetailDescription under the name
 * "WebRowToggleEventArgsDetail". FillMetadata first copies the base event-args detail entries and
 * then writes its own. EnsureMetadata builds the shared dictionary once and marks it seen in each
 * context; this type registers no dependencies of its own.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebRowToggleEventArgsDetailDescription" /> type.
    /// </summary>
    public class WebRowToggleEventArgsDetailDescriptionMetadata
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
            // Runs first so the assignments below overwrite any base entry with the same key; for
            // example, "__qualifiedNameTS" ends as "String:RowToggleEventArgsDetail" whatever the
            // base wrote.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // RowID is an object property, so its kind is given as "Unknown" rather than a
            // concrete type.
            metadata["RowID"] = "Unknown";
            metadata["Expanded"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebRowToggleEventArgsDetailDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata may return early, but the constructor and metadata are still
            // registered on every call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgsDetail", () => new WebRowToggleEventArgsDetailDescription());
            context.Register("WebRowToggleEventArgsDetail", _metadata);
        }

        public WebRowToggleEventArgsDetailDescriptionMetadata()
        {
        }
    }

}
