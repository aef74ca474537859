/*
 * Registers WebSearchInfoDescription under "WebSearchInfo". FillMetadata copies the base
 * search-info entries first and then writes its own, so shared keys end up with this type's
 * values. No dependent types are registered.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization metadata for the <see cref="WebSearchInfoDescription" /> type.
    /// </summary>
    public class WebSearchInfoDescriptionMetadata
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
            // Base entries go in first, and the assignments below replace any with the same key;
            // for example, "__qualifiedNameTS" becomes "String:SearchInfo".
            WebBaseSearchInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SearchInfo";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Uses "__isPlainObject" where the row types use "__marshalByValue".
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The key is MatchInfoCacheRef, the description's property name, not MatchInfoCache;
            // MarkDirty is called with the same string, so the two must stay in step.
            metadata["MatchInfoCacheRef"] = "(w:MatchInfoCache,wf:MatchInfoCache)DataRef:object";
            metadata["ActiveMatchIndex"] = "Number:double";
        }

        /// <summary>
        /// Registers serialization metadata for the <see cref="WebSearchInfoDescription" /> type.
        /// </summary>
        /// <param name="context">The description context to register metadata with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSearchInfo", () => new WebSearchInfoDescription());
            // Runs on every call, whether or not EnsureMetadata returned early.
            context.Register("WebSearchInfo", _metadata);
        }

        public WebSearchInfoDescriptionMetadata()
        {
        }
    }

}
