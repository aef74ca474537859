/*
 * Describes the arguments of the combo change event as a description type with one nested Detail,
 * and registers it with a TypeDescriptionContext. The metadata class fills a five-entry static
 * dictionary once and checks it against the context. On first sight it marks the dictionary and
 * registers the detail type's metadata. It then registers a factory and the dictionary under
 * "WebComboChangeEventArgs". Both WebComboDescriptionMetadata and WebComboDescriptionModule call
 * this Register.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboChangeEventArgsDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Holds the nested detail description; only assigning a new object through Detail calls
        /// MarkDirty.
        /// </summary>
        private Infragistics.Controls.Description.WebComboChangeEventArgsDetailDescription _detail;
        
        public virtual string Type { get { return "WebComboChangeEventArgs"; } }
        
        public WebComboChangeEventArgsDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("detail")]
        public Infragistics.Controls.Description.WebComboChangeEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        
        /// <summary>
        /// Pairs with the "__marshalByValue" metadata entry; the alias equals the text after
        /// "String:" in "__qualifiedNameTS".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ComboChangeEventArgs";
    }
    #region Metadata
    public class WebComboChangeEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboChangeEventArgsDescriptionMetadata._metadata == null)
            {
                WebComboChangeEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboChangeEventArgsDescriptionMetadata.FillMetadata(WebComboChangeEventArgsDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboChangeEventArgsDescriptionMetadata._metadata))
            {
                return;
            }
            
            // The mark comes before the detail registration, so this dictionary is already marked
            // when the detail's EnsureMetadata runs.
            context.MarkSeen(WebComboChangeEventArgsDescriptionMetadata._metadata);
            Infragistics.Controls.Description.WebComboChangeEventArgsDetailDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Unlike the detail type, this set has no "__skipSuffix" entry; Detail is the only
        /// property key.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebComboChangeEventArgsDetail";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Reached twice on the combo module path, once directly and once from the combo's
            // EnsureMetadata; the dictionary is filled only the first time.
            WebComboChangeEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboChangeEventArgs", () => new Infragistics.Controls.Description.WebComboChangeEventArgsDescription());
            context.Register("WebComboChangeEventArgs", WebComboChangeEventArgsDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
