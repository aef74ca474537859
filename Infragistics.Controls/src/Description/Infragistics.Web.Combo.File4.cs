/*
 * Describes the combo header as a description type with no properties, and registers it with a
 * TypeDescriptionContext. The metadata class fills a four-entry static dictionary once, including
 * the "igc-combo-header" tag name, and checks it against the context. It then registers a factory
 * and the dictionary under "WebComboHeader". WebComboHeaderDescriptionModule is the entry point
 * that calls this Register.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboHeaderDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Matches the key that WebComboHeaderDescriptionMetadata.Register uses for the factory and
        /// the metadata.
        /// </summary>
        public virtual string Type { get { return "WebComboHeader"; } }
        
        public WebComboHeaderDescription() : base()
        {
    
        }
    }
    #region Metadata
    public class WebComboHeaderDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // The static dictionary is built on the first call and reused by every later call,
            // whatever the context.
            if (WebComboHeaderDescriptionMetadata._metadata == null)
            {
                WebComboHeaderDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboHeaderDescriptionMetadata.FillMetadata(WebComboHeaderDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboHeaderDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboHeaderDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Four type-level entries and no property keys, because the class declares no properties.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboHeader";
            metadata["__tagNameWC"] = "String:igc-combo-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // The factory and the dictionary are registered on each call, even when EnsureMetadata
            // returned early.
            WebComboHeaderDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboHeader", () => new Infragistics.Controls.Description.WebComboHeaderDescription());
            context.Register("WebComboHeader", WebComboHeaderDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
