/*
 * Describes the detail payload of a column-visibility-changing event: the affected column as an
 * untyped object, the new visibility flag and a cancel flag. Each setter stores its value and then
 * calls MarkDirty with the property name. The metadata class builds a static dictionary of ten
 * entries once, checks it against the given context, and registers a factory and the dictionary
 * under "WebColumnVisibilityChangingEventArgsDetail". It registers no nested types. The parent
 * event-args metadata reaches it through its own EnsureMetadata.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebColumnVisibilityChangingEventArgsDetailDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Typed as object, and its metadata entry is "Unknown", so no column type is enforced
        /// here; any value, null included, is stored as given.
        /// </summary>
        private object _column;
        
        /// <summary>
        /// Both flags hold false until a setter runs.
        /// </summary>
        private bool _newValue;
        
        private bool _cancel;
        
        public virtual string Type { get { return "WebColumnVisibilityChangingEventArgsDetail"; } }
        
        public WebColumnVisibilityChangingEventArgsDetailDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("column")]
        public object Column
        {
            get
            {
                return this._column;
            }
            set
            {
                this._column = value;
                this.MarkDirty("Column");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("newValue")]
        public bool NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                this._newValue = value;
                this.MarkDirty("NewValue");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                // Stored and marked dirty like the other flags; nothing in this class reads it
                // back or acts on it.
                return this._cancel;
            }
            set
            {
                this._cancel = value;
                this.MarkDirty("Cancel");
            }
        }
        
        /// <summary>
        /// Pairs with the "__marshalByValue" metadata entry; the alias below matches the text after
        /// "String:" in "__qualifiedNameTS".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgsDetail";
    }
    #region Metadata
    public class WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata == null)
            {
                WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata.FillMetadata(WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata))
            {
                return;
            }
            
            // Unlike the parent metadata class, nothing follows MarkSeen, so the first visit for a
            // context only marks the dictionary.
            context.MarkSeen(WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Column, NewValue and Cancel are the same keys the setters pass to MarkDirty; the "__"
        /// entries repeat the parent type's set, with only the qualified name differing.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Column"] = "Unknown";
            metadata["NewValue"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Also called from
            // WebColumnVisibilityChangingEventArgsDescriptionMetadata.EnsureMetadata, so
            // registering the parent type registers this one the first time a context sees the
            // parent.
            WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgsDetail", () => new Infragistics.Controls.Description.WebColumnVisibilityChangingEventArgsDetailDescription());
            context.Register("WebColumnVisibilityChangingEventArgsDetail", WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
