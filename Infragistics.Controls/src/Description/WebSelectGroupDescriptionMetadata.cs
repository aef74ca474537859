/*
 * Registers WebSelectGroupDescription under "WebSelectGroup" for the igc-select-group tag. Because
 * Items holds select item descriptions, EnsureMetadata registers WebSelectItemDescriptionMetadata
 * with the same context once this type is marked seen.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebSelectGroupDescription" /> type.
    /// </summary>
    public class WebSelectGroupDescriptionMetadata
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

            // Marked before the item registration, so a registration path that returns to this
            // type stops at the HasMetadata check.
            context.MarkSeen(_metadata);
            WebSelectItemDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SelectGroup";
            metadata["__tagNameWC"] = "String:igc-select-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // An array of WebSelectItemDescription with SelectItem as its second name, matching
            // the item type's "__qualifiedNameTS".
            metadata["Items"] = "Array:WebSelectItemDescription:SelectItem";
            metadata["Disabled"] = "Boolean";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebSelectGroupDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The constructor and metadata are registered again even when the dictionary was
            // already seen.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelectGroup", () => new WebSelectGroupDescription());
            context.Register("WebSelectGroup", _metadata);
        }

        public WebSelectGroupDescriptionMetadata()
        {
        }
    }

}
