/*
 * Describes the detail of a combo change: the new value and the affected items as reference
 * strings, and the kind of change as a string. Each setter stores its value, then calls MarkDirty
 * with the property name. The metadata class fills a ten-entry static dictionary once. On first
 * sight by a context it only marks the dictionary. It then registers a factory and the dictionary
 * under "WebComboChangeEventArgsDetail".
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboChangeEventArgsDetailDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Both reference fields hold text; their metadata entries declare DataRef to object with a
        /// single colon.
        /// </summary>
        private string _newValueRef;
        
        private string _itemsRef;
        
        /// <summary>
        /// Any string is accepted; the metadata lists Selection, Deselection and Addition as names
        /// but the setter does not check against them.
        /// </summary>
        private string _changeType;
        
        public virtual string Type { get { return "WebComboChangeEventArgsDetail"; } }
        
        public WebComboChangeEventArgsDetailDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("newValueRef")]
        public string NewValueRef
        {
            get
            {
                return this._newValueRef;
            }
            set
            {
                this._newValueRef = value;
                this.MarkDirty("NewValueRef");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("itemsRef")]
        public string ItemsRef
        {
            get
            {
                return this._itemsRef;
            }
            set
            {
                this._itemsRef = value;
                this.MarkDirty("ItemsRef");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("changeType")]
        public string ChangeType
        {
            get
            {
                return this._changeType;
            }
            set
            {
                this._changeType = value;
                // Example: assigning "Addition" stores it and marks "ChangeType", the key whose
                // metadata carries the "@stringUnion" and "@names" qualifiers.
                this.MarkDirty("ChangeType");
            }
        }
        
        /// <summary>
        /// Pairs with the "__marshalByValue" metadata entry; the alias repeats the qualified name
        /// after "String:".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ComboChangeEventArgsDetail";
    }
    #region Metadata
    public class WebComboChangeEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboChangeEventArgsDetailDescriptionMetadata._metadata == null)
            {
                WebComboChangeEventArgsDetailDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboChangeEventArgsDetailDescriptionMetadata.FillMetadata(WebComboChangeEventArgsDetailDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboChangeEventArgsDetailDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboChangeEventArgsDetailDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Ten entries. The ChangeType base entry carries its own parenthesized prefix naming Type,
        /// and its two "@" entries list the platforms and the three change names.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef:object";
            metadata["ItemsRef"] = "(w:Items,wf:Items)DataRef:object";
            metadata["ChangeType"] = "(wc:Type)ExportedType:string:ComboChangeType";
            metadata["ChangeType@stringUnion"] = "WebComponents;React";
            metadata["ChangeType@names"] = "Selection;Deselection;Addition";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Also reached from WebComboChangeEventArgsDescriptionMetadata.EnsureMetadata the
            // first time a context sees the parent type.
            WebComboChangeEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboChangeEventArgsDetail", () => new Infragistics.Controls.Description.WebComboChangeEventArgsDetailDescription());
            context.Register("WebComboChangeEventArgsDetail", WebComboChangeEventArgsDetailDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
