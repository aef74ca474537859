/*
 * Describes one combo item: its index, its selected and active flags, and whether its checkbox is
 * hidden. Each setter stores its value, then calls MarkDirty with the property name. The metadata
 * class fills an eight-entry static dictionary once, including the "igc-combo-item" tag name, and
 * checks it against a TypeDescriptionContext. It then registers a factory and the dictionary under
 * "WebComboItem". WebComboItemDescriptionModule calls this Register.
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboItemDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Stored as a double to match its "Number:double" metadata entry; fractional or negative
        /// values are kept as given, and it starts at 0.
        /// </summary>
        private double _index;
        
        /// <summary>
        /// The three flags start as false; none of the setters checks one flag against another, so
        /// for example Active can be set without Selected.
        /// </summary>
        private bool _selected;
        
        private bool _active;
        
        private bool _hideCheckbox;
        
        public virtual string Type { get { return "WebComboItem"; } }
        
        public WebComboItemDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("index")]
        public double Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
                // The dirty key "Index" matches the metadata key; the same pattern holds for
                // Selected, Active and HideCheckbox.
                this.MarkDirty("Index");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("selected")]
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                this._selected = value;
                this.MarkDirty("Selected");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("active")]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                this._active = value;
                this.MarkDirty("Active");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("hideCheckbox")]
        public bool HideCheckbox
        {
            get
            {
                return this._hideCheckbox;
            }
            set
            {
                this._hideCheckbox = value;
                this.MarkDirty("HideCheckbox");
            }
        }
    }
    #region Metadata
    public class WebComboItemDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is filled on the first call only. Nothing follows MarkSeen, because the
        /// item declares no nested description types.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboItemDescriptionMetadata._metadata == null)
            {
                WebComboItemDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboItemDescriptionMetadata.FillMetadata(WebComboItemDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboItemDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboItemDescriptionMetadata._metadata);
        }
        /// <summary>
        /// Four type-level entries followed by one entry for each of the four properties.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboItem";
            metadata["__tagNameWC"] = "String:igc-combo-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Index"] = "Number:double";
            metadata["Selected"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["HideCheckbox"] = "Boolean";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so the dictionary exists before context.Register receives
            // it.
            WebComboItemDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboItem", () => new Infragistics.Controls.Description.WebComboItemDescription());
            context.Register("WebComboItem", WebComboItemDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
