/*
 * Describes a combo box control as a flat set of settable properties: data and template
 * references, display and grouping keys, selection and validation flags, a nested
 * filtering-options description, and string references to seven events. Every setter stores the
 * value in its backing field and then calls MarkDirty with the property's own name, which is also
 * that property's key in the metadata dictionary. WebComboDescriptionMetadata fills a static
 * dictionary of 36 entries once. For a context that has not seen it, the class registers the
 * metadata of the filtering-options, change-event-args and void-event-args types. It then
 * registers a factory and the dictionary under "WebCombo".
 */
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebComboDescription : Infragistics.Controls.Description.Description
    {
    
        /// <summary>
        /// Holds reference text rather than the data itself; its metadata entry declares it as a
        /// DataRef to object.
        /// </summary>
        private string _dataRef;
        
        private bool _outlined;
        
        /// <summary>
        /// Flags start as false and text fields as null; no setter here checks one property against
        /// another, for example SingleSelect against a Value holding several items.
        /// </summary>
        private bool _singleSelect;
        
        private bool _autofocus;
        
        private bool _autofocusList;
        
        private string _label;
        
        private string _placeholder;
        
        private string _placeholderSearch;
        
        private bool _open;
        
        private string _valueKey;
        
        private string _displayKey;
        
        private string _groupKey;
        
        /// <summary>
        /// Kept as free text: the metadata lists Asc, Desc and None as names, but the setter stores
        /// any string, null included.
        /// </summary>
        private string _groupSorting;
        
        /// <summary>
        /// A nested description; EnsureMetadata registers WebFilteringOptions metadata so this type
        /// is known to the same context.
        /// </summary>
        private Infragistics.Controls.Description.WebFilteringOptionsDescription _filteringOptions;
        
        private bool _caseSensitiveIcon;
        
        private bool _disableFiltering;
        
        /// <summary>
        /// The array reference is stored as given, so writing into its elements later does not pass
        /// through the setter and does not call MarkDirty.
        /// </summary>
        private object[] _value;
        
        private bool _disabled;
        
        private bool _required;
        
        private string _name;
        
        private bool _invalid;
        
        private string _itemTemplateRef;
        
        private string _groupHeaderTemplateRef;
        
        /// <summary>
        /// The seven event fields are named after the event alone, while their properties,
        /// ClientNames, MarkDirty keys and metadata keys all use the Ref form, for example _change
        /// with ChangeRef.
        /// </summary>
        private string _change;
        
        private string _focus;
        
        private string _blur;
        
        private string _opening;
        
        private string _opened;
        
        private string _closing;
        
        private string _closed;
        
        /// <summary>
        /// The same literal is the key under which WebComboDescriptionMetadata.Register adds the
        /// factory and the metadata.
        /// </summary>
        public virtual string Type { get { return "WebCombo"; } }
        
        public WebComboDescription() : base()
        {
    
        }
    
    
        [System.Runtime.CompilerServices.ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                this._dataRef = value;
                // The dirty key "DataRef" matches the metadata key; renaming the property means
                // changing both strings and the ClientName.
                this.MarkDirty("DataRef");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("outlined")]
        public bool Outlined
        {
            get
            {
                return this._outlined;
            }
            set
            {
                this._outlined = value;
                // From here to GroupKey each setter follows the same store-then-MarkDirty order,
                // with the key equal to the property name.
                this.MarkDirty("Outlined");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("singleSelect")]
        public bool SingleSelect
        {
            get
            {
                return this._singleSelect;
            }
            set
            {
                this._singleSelect = value;
                this.MarkDirty("SingleSelect");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("autofocus")]
        public bool Autofocus
        {
            get
            {
                return this._autofocus;
            }
            set
            {
                this._autofocus = value;
                this.MarkDirty("Autofocus");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("autofocusList")]
        public bool AutofocusList
        {
            get
            {
                return this._autofocusList;
            }
            set
            {
                this._autofocusList = value;
                this.MarkDirty("AutofocusList");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("placeholder")]
        public string Placeholder
        {
            get
            {
                return this._placeholder;
            }
            set
            {
                this._placeholder = value;
                this.MarkDirty("Placeholder");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("placeholderSearch")]
        public string PlaceholderSearch
        {
            get
            {
                return this._placeholderSearch;
            }
            set
            {
                this._placeholderSearch = value;
                this.MarkDirty("PlaceholderSearch");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("open")]
        public bool Open
        {
            get
            {
                return this._open;
            }
            set
            {
                this._open = value;
                this.MarkDirty("Open");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("valueKey")]
        public string ValueKey
        {
            get
            {
                return this._valueKey;
            }
            set
            {
                this._valueKey = value;
                this.MarkDirty("ValueKey");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("displayKey")]
        public string DisplayKey
        {
            get
            {
                return this._displayKey;
            }
            set
            {
                this._displayKey = value;
                this.MarkDirty("DisplayKey");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("groupKey")]
        public string GroupKey
        {
            get
            {
                return this._groupKey;
            }
            set
            {
                this._groupKey = value;
                this.MarkDirty("GroupKey");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("groupSorting")]
        public string GroupSorting
        {
            get
            {
                return this._groupSorting;
            }
            set
            {
                this._groupSorting = value;
                // Example: assigning "Asc" stores "Asc" and marks "GroupSorting"; assigning "Up"
                // is stored and marked the same way, because nothing here checks it against the
                // names list.
                this.MarkDirty("GroupSorting");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("filteringOptions")]
        public Infragistics.Controls.Description.WebFilteringOptionsDescription FilteringOptions
        {
            get
            {
                return this._filteringOptions;
            }
            set
            {
                this._filteringOptions = value;
                // Only replacing the whole nested object marks "FilteringOptions"; changes made
                // inside the existing object do not pass through this setter.
                this.MarkDirty("FilteringOptions");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("caseSensitiveIcon")]
        public bool CaseSensitiveIcon
        {
            get
            {
                return this._caseSensitiveIcon;
            }
            set
            {
                this._caseSensitiveIcon = value;
                this.MarkDirty("CaseSensitiveIcon");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("disableFiltering")]
        public bool DisableFiltering
        {
            get
            {
                return this._disableFiltering;
            }
            set
            {
                this._disableFiltering = value;
                this.MarkDirty("DisableFiltering");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("value")]
        public object[] Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                // Assigning the same array again still calls MarkDirty, since the setter does not
                // compare old and new values.
                this.MarkDirty("Value");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("required")]
        public bool Required
        {
            get
            {
                return this._required;
            }
            set
            {
                this._required = value;
                this.MarkDirty("Required");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("invalid")]
        public bool Invalid
        {
            get
            {
                return this._invalid;
            }
            set
            {
                this._invalid = value;
                this.MarkDirty("Invalid");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("itemTemplateRef")]
        public string ItemTemplateRef
        {
            get
            {
                return this._itemTemplateRef;
            }
            set
            {
                this._itemTemplateRef = value;
                // Like GroupHeaderTemplateRef, this holds reference text whose metadata entry is a
                // TemplateRef to object.
                this.MarkDirty("ItemTemplateRef");
            }
        }
    
    
        [System.Runtime.CompilerServices.ClientName("groupHeaderTemplateRef")]
        public string GroupHeaderTemplateRef
        {
            get
            {
                return this._groupHeaderTemplateRef;
            }
            set
            {
                this._groupHeaderTemplateRef = value;
                this.MarkDirty("GroupHeaderTemplateRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return this._change;
            }
            set
            {
                this._change = value;
                // The dirty key is "ChangeRef", not the field name; its metadata entry ties it to
                // the "change" event.
                this.MarkDirty("ChangeRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("focusRef")]
        public string FocusRef
        {
            get
            {
                return this._focus;
            }
            set
            {
                this._focus = value;
                // Each of the following event references follows the ChangeRef pattern, and its
                // metadata names the lowercase event: focus, blur, opening, opened, closing and
                // closed.
                this.MarkDirty("FocusRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("blurRef")]
        public string BlurRef
        {
            get
            {
                return this._blur;
            }
            set
            {
                this._blur = value;
                this.MarkDirty("BlurRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("openingRef")]
        public string OpeningRef
        {
            get
            {
                return this._opening;
            }
            set
            {
                this._opening = value;
                this.MarkDirty("OpeningRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("openedRef")]
        public string OpenedRef
        {
            get
            {
                return this._opened;
            }
            set
            {
                this._opened = value;
                this.MarkDirty("OpenedRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("closingRef")]
        public string ClosingRef
        {
            get
            {
                return this._closing;
            }
            set
            {
                this._closing = value;
                this.MarkDirty("ClosingRef");
            }
        }
    
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("closedRef")]
        public string ClosedRef
        {
            get
            {
                return this._closed;
            }
            set
            {
                this._closed = value;
                this.MarkDirty("ClosedRef");
            }
        }
    }
    #region Metadata
    public class WebComboDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the shared dictionary once. Only when the context does not report it does this
        /// method mark it and register three dependent types, so a repeated call on the same
        /// context stops at the check.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (WebComboDescriptionMetadata._metadata == null)
            {
                WebComboDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                WebComboDescriptionMetadata.FillMetadata(WebComboDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebComboDescriptionMetadata._metadata))
            {
                return;
            }
            
            context.MarkSeen(WebComboDescriptionMetadata._metadata);
            // Registers the metadata for the type behind the FilteringOptions property before the
            // combo itself is registered.
            Infragistics.Controls.Description.WebFilteringOptionsDescriptionMetadata.Register(context);
            // Registers the change-event-args type; WebComboDescriptionModule also registers it
            // directly, so on that path its Register runs twice.
            Infragistics.Controls.Description.WebComboChangeEventArgsDescriptionMetadata.Register(context);
            // No property in this class names VoidEventArgs directly; it is registered here
            // alongside the other two.
            Infragistics.Controls.Description.VoidEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// 36 entries. The "__" keys describe the type, including the "igc-combo" tag name, and
        /// every other key is a property name or a property name followed by an "@" qualifier.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Combo";
            metadata["__tagNameWC"] = "String:igc-combo";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // A parenthesized prefix comes before the type kind, and a double colon separates
            // DataRef from the target type object.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["Outlined"] = "Boolean";
            metadata["SingleSelect"] = "Boolean";
            metadata["Autofocus"] = "Boolean";
            metadata["AutofocusList"] = "Boolean";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            metadata["PlaceholderSearch"] = "String";
            metadata["Open"] = "Boolean";
            metadata["ValueKey"] = "String";
            metadata["DisplayKey"] = "String";
            metadata["GroupKey"] = "String";
            // GroupSorting gets a base entry and two "@" entries: one lists WebComponents and
            // React, the other the semicolon-separated names Asc, Desc and None.
            metadata["GroupSorting"] = "ExportedType:string:GroupingDirection";
            metadata["GroupSorting@stringUnion"] = "WebComponents;React";
            metadata["GroupSorting@names"] = "Asc;Desc;None";
            metadata["FilteringOptions"] = "ExportedType:WebFilteringOptions";
            metadata["CaseSensitiveIcon"] = "Boolean";
            metadata["DisableFiltering"] = "Boolean";
            // "Array:object" matches the object[] type of the Value property.
            metadata["Value"] = "Array:object";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            // Both template references share the shape of the DataRef entry: a parenthesized
            // prefix, then TemplateRef::object.
            metadata["ItemTemplateRef"] = "(w:ItemTemplate,wf:ItemTemplate)TemplateRef::object";
            metadata["GroupHeaderTemplateRef"] = "(w:GroupHeaderTemplate,wf:GroupHeaderTemplate)TemplateRef::object";
            // Each EventRef entry gives, after the double colon, the event name found in the
            // property name minus "Ref".
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            WebComboDescriptionMetadata.EnsureMetadata(context);
            // Even when EnsureMetadata returns early, the factory and the dictionary are
            // registered again on each call.
            context.RegisterDescriptionConstructor("WebCombo", () => new Infragistics.Controls.Description.WebComboDescription());
            context.Register("WebCombo", WebComboDescriptionMetadata._metadata);
        }
    }
    #endregion
    
}
