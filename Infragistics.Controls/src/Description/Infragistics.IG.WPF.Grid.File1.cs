/*
 * Describes the arguments of a column-visibility-changing event as a description object with one
 * Detail property, and pairs it with a metadata class that registers the type with a
 * TypeDescriptionContext. Register first calls EnsureMetadata, which fills a shared static
 * dictionary once and asks the context whether it already has that dictionary. When the context
 * does not, EnsureMetadata marks the dictionary and registers the nested detail type's metadata.
 * Register then adds a factory and the dictionary under the name
 * "WebColumnVisibilityChangingEventArgs".
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebColumnVisibilityChangingEventArgsDescription : Infragistics.Controls.Description.Description
    {
    
        private Infragistics.Controls.Description.WebColumnVisibilityChangingEventArgsDetailDescription _detail;
        
        /// <summary>
        /// Returns the same literal that the metadata class uses as its registration key, so a
        /// created instance and its registered metadata share one name.
        /// </summary>
        public virtual string Type { get { return "WebColumnVisibilityChangingEventArgs"; } }
        
        public WebColumnVisibilityChangingEventArgsDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("detail")]
        public Infragistics.Controls.Description.WebColumnVisibilityChangingEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // The value is stored before MarkDirty runs, and the key passed is the property
                // name "Detail", which is also the property key in FillMetadata.
                this.MarkDirty("Detail");
            }
        }
        
        /// <summary>
        /// Pairs with the "__marshalByValue" metadata entry; the alias below equals the text after
        /// "String:" in "__qualifiedNameTS".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgs";
    }
    #region Metadata
    public class WebColumnVisibilityChangingEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is static, so it is created and filled on the first call only and then
        /// shared by every context. On later calls only the HasMetadata check runs, and when it
        /// returns true, MarkSeen and the detail registration are skipped.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata == null)
            {
                WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebColumnVisibilityChangingEventArgsDescriptionMetadata.FillMetadata(WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata))
            {
                return;
            }
            
            // MarkSeen runs before the nested Register call, so this dictionary is already marked
            // when the detail type's own EnsureMetadata starts.
            context.MarkSeen(WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata);
            Infragistics.Controls.Description.WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Eight entries: keys beginning with "__" describe the type as a whole, and "Detail" is
        /// the only property key, naming the detail type.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnVisibilityChangingEventArgsDetail";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // The early return leaves only EnsureMetadata, so the constructor and the dictionary
            // are registered again on every call, even for a context that has already seen this
            // type.
            WebColumnVisibilityChangingEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgs", () => new Infragistics.Controls.Description.WebColumnVisibilityChangingEventArgsDescription());
            context.Register("WebColumnVisibilityChangingEventArgs", WebColumnVisibilityChangingEventArgsDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
