/*
 * Builds and registers the description metadata for the row-toggle event args type under the name
 * "WebRowToggleEventArgs". Register fills a shared static dictionary on first use and, once per
 * context, registers the Detail type it refers to. It then installs a parameterless constructor
 * and the dictionary with the context. The only property entry is Detail, typed as the exported
 * WebRowToggleEventArgsDetail.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebRowToggleEventArgsDescription" /> type.
    /// </summary>
    public class WebRowToggleEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and then shared by every context, so FillMetadata
        /// runs only once.
        /// </summary>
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

            // Marked before the Detail registration, so a registration chain that leads back to
            // this type relies on the HasMetadata check above to stop instead of repeating the
            // walk.
            context.MarkSeen(_metadata);
            WebRowToggleEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Names the exported Detail type; the
            // WebRowToggleEventArgsDetailDescriptionMetadata.Register call in EnsureMetadata makes
            // that type known to the same context.
            metadata["Detail"] = "ExportedType:WebRowToggleEventArgsDetail";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebRowToggleEventArgsDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgs", () => new WebRowToggleEventArgsDescription());
            context.Register("WebRowToggleEventArgs", _metadata);
        }

        public WebRowToggleEventArgsDescriptionMetadata()
        {
        }
    }

}
