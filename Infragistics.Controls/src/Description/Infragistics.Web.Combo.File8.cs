/*
 * Describes the combo's list as a description type with one Scroller flag, and registers it with a
 * TypeDescriptionContext. The Scroller setter stores the flag, then calls MarkDirty with
 * "Scroller". The metadata class fills a five-entry static dictionary once, including the
 * "igc-combo-list" tag name, and marks it for a context that has not seen it. It then registers a
 * factory and the dictionary under "WebComboList".
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboListDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Starts as false until the Scroller setter runs.
        /// </summary>
        private bool _scroller;
        
        public virtual string Type { get { return "WebComboList"; } }
        
        public WebComboListDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("scroller")]
        public bool Scroller
        {
            get
            {
                return this._scroller;
            }
            set
            {
                this._scroller = value;
                this.MarkDirty("Scroller");
            }
        }
    }
    #region Metadata
    public class WebComboListDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboListDescriptionMetadata._metadata == null)
            {
                WebComboListDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboListDescriptionMetadata.FillMetadata(WebComboListDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboListDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboListDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Four type-level entries and one property key, Scroller, whose name is the MarkDirty key.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboList";
            metadata["__tagNameWC"] = "String:igc-combo-list";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Scroller"] = "Boolean";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Called from WebComboListDescriptionModule. After EnsureMetadata, the factory and the
            // dictionary are registered on each call.
            WebComboListDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboList", () => new Infragistics.Controls.Description.WebComboListDescription());
            context.Register("WebComboList", WebComboListDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
