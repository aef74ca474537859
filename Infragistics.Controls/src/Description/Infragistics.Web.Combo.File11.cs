/*
 * Describes the combo's template properties as a description type with no properties of its own,
 * and registers it with a TypeDescriptionContext. The metadata class fills a three-entry static
 * dictionary once and checks it against the context, marking it on first sight. It then registers
 * a factory and the dictionary under "WebComboTemplateProps". No nested types are registered.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboTemplatePropsDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Matches the key used for both registrations in
        /// WebComboTemplatePropsDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type { get { return "WebComboTemplateProps"; } }
        
        public WebComboTemplatePropsDescription() : base()
        {
    
        }
    }
    #region Metadata
    public class WebComboTemplatePropsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is created on the first call for any context; later calls only perform
        /// the HasMetadata check and, when it returns false, MarkSeen.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboTemplatePropsDescriptionMetadata._metadata == null)
            {
                WebComboTemplatePropsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboTemplatePropsDescriptionMetadata.FillMetadata(WebComboTemplatePropsDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboTemplatePropsDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboTemplatePropsDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Only type-level "__" entries: a qualified name plus two web-component entries. There are
        /// no property keys because the description class declares no properties.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboTemplateProps";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Runs EnsureMetadata first, so the dictionary is non-null by the time it is handed to
            // context.Register.
            WebComboTemplatePropsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboTemplateProps", () => new Infragistics.Controls.Description.WebComboTemplatePropsDescription());
            context.Register("WebComboTemplateProps", WebComboTemplatePropsDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
