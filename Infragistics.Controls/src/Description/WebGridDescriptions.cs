/*
 * Describes grid-related event arguments, option objects, a template context and an
 * editing-actions directive as Description objects. Each property setter stores its value and
 * reports the property name to MarkDirty. Each type has a static metadata class that registers it
 * with a TypeDescriptionContext under the name its Type property returns. EnsureMetadata builds
 * one shared dictionary lazily through FillMetadata, and Register hands the context that
 * dictionary and a constructor lambda. When the context does not already report the dictionary,
 * EnsureMetadata marks it and registers the metadata of the types its properties refer to, so
 * registering an event-args type pulls in its detail type and, through that, cell, column and
 * directive types.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description {
    /// <summary>
    /// Argument object for a clipboard event whose only payload is Detail. Its Type string is the
    /// key that WebGridClipboardEventEventArgsDescriptionMetadata uses for both the constructor and
    /// the metadata registration.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridClipboardEventEventArgsDescription : Description {

        /// <summary>
        /// Holds the detail description; stays null until the Detail setter runs, because the
        /// constructor assigns nothing.
        /// </summary>
        private WebGridClipboardEventDetailDescription _detail;
        
        /// <summary>
        /// The returned name is identical to the key passed to RegisterDescriptionConstructor and
        /// Register below; keep the two strings equal when renaming either one.
        /// </summary>
        public virtual string Type {

            get {
                return "WebGridClipboardEventEventArgs";
            }
        }
        
        public WebGridClipboardEventEventArgsDescription () {
        }
        
        /// <summary>
        /// The setter stores the value first and then calls MarkDirty with "Detail", which is also
        /// the property key written in FillMetadata; ClientName supplies the lower-case name
        /// "detail".
        /// </summary>
        [ClientName("detail")]
        public WebGridClipboardEventDetailDescription Detail {

            get {
                return this._detail;
            }

            set {
                this._detail = value;
                MarkDirty("Detail");
            }
        }
        
        /// <summary>
        /// Matches the "__marshalByValue" entry written in FillMetadata. The alias below equals the
        /// __qualifiedNameTS text, which is the type name without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridClipboardEventEventArgs";
    }

    /// <summary>
    /// Builds and registers metadata for the clipboard event args. The dictionary is static, so it
    /// is filled once and then shared by every context; per-context bookkeeping goes through
    /// HasMetadata and MarkSeen.
    /// </summary>
    public class WebGridClipboardEventEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The first call in the process creates and fills the dictionary, and every later call
        /// reuses it. For a context that already reports this dictionary, the method returns before
        /// any dependency is registered.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // MarkSeen runs before the nested Register call below. A nested registration that
            // leads back to this type therefore reaches the HasMetadata check after the mark has
            // already been made.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            // The Detail entry names WebGridClipboardEventDetail as an exported type, so the
            // metadata for that type is registered here as well.
            WebGridClipboardEventDetailDescriptionMetadata.Register(context);

        }
        
        /// <summary>
        /// Values take the form "Type" or "Type:text". Keys that begin with a double underscore
        /// describe the type itself, and the other keys name properties and match the MarkDirty
        /// names. Writing through the indexer means that a repeated key keeps its last value.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEventEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridClipboardEventDetail";
        }
        
        /// <summary>
        /// EnsureMetadata has to run first, because it guarantees that _metadata is non-null before
        /// it is passed to context.Register. The constructor and the metadata are registered on
        /// every call, even when EnsureMetadata returned early.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridClipboardEventEventArgs", () => { return new WebGridClipboardEventEventArgsDescription(); } );
            context.Register("WebGridClipboardEventEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Clipboard options with no properties other than Type. Its metadata holds only the qualified
    /// name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridClipboardOptionsDescription : Description {
        
        public virtual string Type {

            get {
                return "WebGridClipboardOptions";
            }
        }
        
        public WebGridClipboardOptionsDescription () {
        }
    }

    /// <summary>
    /// Registers the options type; it has no dependency registrations because the type has no
    /// properties that refer to other exported types.
    /// </summary>
    public class WebGridClipboardOptionsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Nothing follows the MarkSeen call, since there are no referenced types to register.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Only __qualifiedNameTS is written; the package, import and marshalling entries that the
        /// other types carry are absent here.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridClipboardOptions";
        }
        
        /// <summary>
        /// Same order as the other Register methods: ensure the dictionary exists, then register
        /// the constructor and the metadata under "WebGridDataBindable"'s sibling key
        /// "WebGridClipboardOptions".
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridClipboardOptions", () => { return new WebGridClipboardOptionsDescription(); } );
            context.Register("WebGridClipboardOptions", _metadata);
        }
    }
    
    /// <summary>
    /// Data-bindable grid description with two string references, DataRef and FilteredDataRef. Each
    /// setter reports its own property name through MarkDirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridDataBindableDescription : Description {

        /// <summary>
        /// Both reference fields start as null and are changed only through their setters.
        /// </summary>
        private string _dataRef;
        private string _filteredDataRef;
        
        public virtual string Type {

            get {
                return "WebGridDataBindable";
            }
        }
        
        public WebGridDataBindableDescription () {
        }
        
        /// <summary>
        /// Setting DataRef marks "DataRef" dirty; FilteredDataRef below is tracked independently,
        /// so setting one does not mark the other.
        /// </summary>
        [ClientName("dataRef")]
        public string DataRef {

            get {
                return this._dataRef;
            }

            set {
                this._dataRef = value;
                MarkDirty("DataRef");
            }
        }
        
        [ClientName("filteredDataRef")]
        public string FilteredDataRef {

            get {
                return this._filteredDataRef;
            }

            set {
                this._filteredDataRef = value;
                MarkDirty("FilteredDataRef");
            }
        }
    }

    /// <summary>
    /// Registers the data-bindable type; it has no dependency registrations because both properties
    /// are strings.
    /// </summary>
    public class WebGridDataBindableDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Flags the type with __isPlainObject rather than __marshalByValue. The two property
        /// entries use the DataRef:object form, each with a parenthesised prefix, even though the
        /// C# properties are declared as string.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridDataBindable";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
            metadata["FilteredDataRef"] = "(w:FilteredData,wf:FilteredData)DataRef:object";
        }
        
        /// <summary>
        /// The constructor lambda creates a fresh WebGridDataBindableDescription each time the
        /// context calls it.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridDataBindable", () => { return new WebGridDataBindableDescription(); } );
            context.Register("WebGridDataBindable", _metadata);
        }
    }
    
    /// <summary>
    /// Argument object for an edit-done event, wrapping a WebGridEditDoneEventArgsDetailDescription
    /// in Detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditDoneEventArgsDescription : Description {

        /// <summary>
        /// Null until it is assigned through Detail.
        /// </summary>
        private WebGridEditDoneEventArgsDetailDescription _detail;
        
        public virtual string Type {

            get {
                return "WebGridEditDoneEventArgs";
            }
        }
        
        public WebGridEditDoneEventArgsDescription () {
        }
        
        /// <summary>
        /// Assigning Detail records "Detail" as dirty on this args object; changes made inside the
        /// detail object are recorded by the detail's own setters.
        /// </summary>
        [ClientName("detail")]
        public WebGridEditDoneEventArgsDetailDescription Detail {

            get {
                return this._detail;
            }

            set {
                this._detail = value;
                MarkDirty("Detail");
            }
        }
        
        /// <summary>
        /// The static field and its alias match the "__marshalByValue" flag and the
        /// __qualifiedNameTS text in the metadata for this type.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditDoneEventArgs";
    }

    /// <summary>
    /// Registers the edit-done args and, through EnsureMetadata, the detail type.
    /// </summary>
    public class WebGridEditDoneEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The mark is made before the nested registration, so a repeat call for the same
            // context returns here without registering the detail type again.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            // The Detail entry refers to WebGridEditDoneEventArgsDetail, so its metadata is
            // registered alongside, which in turn registers the cell, column and directive types.
            WebGridEditDoneEventArgsDetailDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            // __skipSuffix is written here, whereas the clipboard args metadata does not carry it.
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridEditDoneEventArgsDetail";
        }
        
        /// <summary>
        /// Registers the constructor and metadata under "WebGridEditDoneEventArgs", the string that
        /// Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEditDoneEventArgs", () => { return new WebGridEditDoneEventArgsDescription(); } );
            context.Register("WebGridEditDoneEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Detail of a completed edit. It identifies the row and the cell, carries the old and new
    /// values, the column and the owning grid directive, and flags for add-row and validity.
    /// Because it derives from WebBaseEventArgsDetailDescription, Type is an override and
    /// FillMetadata starts from the base entries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription {

        /// <summary>
        /// The object-typed fields are declared as "Unknown" in the metadata, while the
        /// description-typed fields map to ExportedType entries.
        /// </summary>
        private object _rowID;
        private object _primaryKey;
        private WebGridCellIdentifierDescription _cellID;
        private object _rowData;
        private object _oldValue;
        private object _newValue;
        private WebColumnDescription _column;
        private WebGridBaseDirectiveDescription _owner;
        /// <summary>
        /// The two bool fields default to false until they are set.
        /// </summary>
        private bool _isAddRow;
        private bool _valid;
        
        /// <summary>
        /// Overrides the base Type so that this class is resolved under its own registration key
        /// rather than the base one.
        /// </summary>
        public override string Type {

            get {
                return "WebGridEditDoneEventArgsDetail";
            }
        }
        
        public WebGridEditDoneEventArgsDetailDescription () {
        }
        
        /// <summary>
        /// RowID and PrimaryKey are both untyped objects; each setter marks only its own name
        /// dirty.
        /// </summary>
        [ClientName("rowID")]
        public object RowID {

            get {
                return this._rowID;
            }

            set {
                this._rowID = value;
                MarkDirty("RowID");
            }
        }
        
        [ClientName("primaryKey")]
        public object PrimaryKey {

            get {
                return this._primaryKey;
            }

            set {
                this._primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }
        
        /// <summary>
        /// CellID holds a description object, and its type is registered through
        /// WebGridCellIdentifierDescriptionMetadata in EnsureMetadata.
        /// </summary>
        [ClientName("cellID")]
        public WebGridCellIdentifierDescription CellID {

            get {
                return this._cellID;
            }

            set {
                this._cellID = value;
                MarkDirty("CellID");
            }
        }
        
        [ClientName("rowData")]
        public object RowData {

            get {
                return this._rowData;
            }

            set {
                this._rowData = value;
                MarkDirty("RowData");
            }
        }
        
        /// <summary>
        /// OldValue and NewValue are separate fields, so both sides of the edit travel together in
        /// a single detail object.
        /// </summary>
        [ClientName("oldValue")]
        public object OldValue {

            get {
                return this._oldValue;
            }

            set {
                this._oldValue = value;
                MarkDirty("OldValue");
            }
        }
        
        [ClientName("newValue")]
        public object NewValue {

            get {
                return this._newValue;
            }

            set {
                this._newValue = value;
                MarkDirty("NewValue");
            }
        }
        
        /// <summary>
        /// Column refers to a WebColumnDescription, and its metadata entry is
        /// "ExportedType:WebColumn".
        /// </summary>
        [ClientName("column")]
        public WebColumnDescription Column {

            get {
                return this._column;
            }

            set {
                this._column = value;
                MarkDirty("Column");
            }
        }
        
        /// <summary>
        /// Owner refers to the grid directive description, which is registered through
        /// WebGridBaseDirectiveDescriptionMetadata.
        /// </summary>
        [ClientName("owner")]
        public WebGridBaseDirectiveDescription Owner {

            get {
                return this._owner;
            }

            set {
                this._owner = value;
                MarkDirty("Owner");
            }
        }
        
        [ClientName("isAddRow")]
        public bool IsAddRow {

            get {
                return this._isAddRow;
            }

            set {
                this._isAddRow = value;
                MarkDirty("IsAddRow");
            }
        }
        
        /// <summary>
        /// Valid defaults to false, and so does IsAddRow, until a caller sets them.
        /// </summary>
        [ClientName("valid")]
        public bool Valid {

            get {
                return this._valid;
            }

            set {
                this._valid = value;
                MarkDirty("Valid");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditDoneEventArgsDetail";
    }

    /// <summary>
    /// Metadata for the edit-done detail, combining the base detail entries with the entries for
    /// this type.
    /// </summary>
    public class WebGridEditDoneEventArgsDetailDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // After marking, each of the three exported-type properties gets its own registration:
            // CellID, then Column, then Owner.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            WebGridCellIdentifierDescriptionMetadata.Register(context);
            WebColumnDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }
        
        /// <summary>
        /// The entries for this type are layered over the base detail entries.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            // The base entries go in first, so every assignment below replaces any base value
            // stored under the same key; reversing the order would let the base values win.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The four object-typed properties all use the bare "Unknown" value with no type text.
            metadata["RowID"] = "Unknown";
            metadata["PrimaryKey"] = "Unknown";
            metadata["CellID"] = "ExportedType:WebGridCellIdentifier";
            metadata["RowData"] = "Unknown";
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["Owner"] = "ExportedType:WebGridBaseDirective";
            metadata["IsAddRow"] = "Boolean";
            metadata["Valid"] = "Boolean";
        }
        
        /// <summary>
        /// The shared dictionary passed here already contains both the base and the derived
        /// entries.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEditDoneEventArgsDetail", () => { return new WebGridEditDoneEventArgsDetailDescription(); } );
            context.Register("WebGridEditDoneEventArgsDetail", _metadata);
        }
    }
    
    /// <summary>
    /// Argument object for an edit event, wrapping a WebGridEditEventArgsDetailDescription; it has
    /// the same shape as the edit-done args.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditEventArgsDescription : Description {

        private WebGridEditEventArgsDetailDescription _detail;
        
        public virtual string Type {

            get {
                return "WebGridEditEventArgs";
            }
        }
        
        public WebGridEditEventArgsDescription () {
        }
        
        /// <summary>
        /// The setter records "Detail" as dirty, using the same key that FillMetadata writes.
        /// </summary>
        [ClientName("detail")]
        public WebGridEditEventArgsDetailDescription Detail {

            get {
                return this._detail;
            }

            set {
                this._detail = value;
                MarkDirty("Detail");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditEventArgs";
    }

    /// <summary>
    /// Registers the edit args and, through EnsureMetadata, its detail type.
    /// </summary>
    public class WebGridEditEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            // Required because the Detail entry names WebGridEditEventArgsDetail as an exported
            // type.
            WebGridEditEventArgsDetailDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridEditEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridEditEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEditEventArgs", () => { return new WebGridEditEventArgsDescription(); } );
            context.Register("WebGridEditEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Has the same properties as the edit-done detail plus Cancel. It derives from Description
    /// directly, so Type is virtual here and its FillMetadata has no base fill to call.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditEventArgsDetailDescription : Description {

        /// <summary>
        /// Cancel starts false; like every other property, it is reported to MarkDirty when set.
        /// </summary>
        private bool _cancel;
        private object _rowID;
        private object _primaryKey;
        private WebGridCellIdentifierDescription _cellID;
        private object _rowData;
        private object _oldValue;
        private object _newValue;
        private WebColumnDescription _column;
        private WebGridBaseDirectiveDescription _owner;
        private bool _isAddRow;
        private bool _valid;
        
        public virtual string Type {

            get {
                return "WebGridEditEventArgsDetail";
            }
        }
        
        public WebGridEditEventArgsDetailDescription () {
        }
        
        /// <summary>
        /// Cancel appears only on this detail type and not on the edit-done detail, and
        /// FillMetadata declares it as a Boolean entry.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel {

            get {
                return this._cancel;
            }

            set {
                this._cancel = value;
                MarkDirty("Cancel");
            }
        }
        
        [ClientName("rowID")]
        public object RowID {

            get {
                return this._rowID;
            }

            set {
                this._rowID = value;
                MarkDirty("RowID");
            }
        }
        
        [ClientName("primaryKey")]
        public object PrimaryKey {

            get {
                return this._primaryKey;
            }

            set {
                this._primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }
        
        /// <summary>
        /// The type of CellID is registered through WebGridCellIdentifierDescriptionMetadata when
        /// this detail's metadata is ensured.
        /// </summary>
        [ClientName("cellID")]
        public WebGridCellIdentifierDescription CellID {

            get {
                return this._cellID;
            }

            set {
                this._cellID = value;
                MarkDirty("CellID");
            }
        }
        
        [ClientName("rowData")]
        public object RowData {

            get {
                return this._rowData;
            }

            set {
                this._rowData = value;
                MarkDirty("RowData");
            }
        }
        
        [ClientName("oldValue")]
        public object OldValue {

            get {
                return this._oldValue;
            }

            set {
                this._oldValue = value;
                MarkDirty("OldValue");
            }
        }
        
        [ClientName("newValue")]
        public object NewValue {

            get {
                return this._newValue;
            }

            set {
                this._newValue = value;
                MarkDirty("NewValue");
            }
        }
        
        [ClientName("column")]
        public WebColumnDescription Column {

            get {
                return this._column;
            }

            set {
                this._column = value;
                MarkDirty("Column");
            }
        }
        
        [ClientName("owner")]
        public WebGridBaseDirectiveDescription Owner {

            get {
                return this._owner;
            }

            set {
                this._owner = value;
                MarkDirty("Owner");
            }
        }
        
        [ClientName("isAddRow")]
        public bool IsAddRow {

            get {
                return this._isAddRow;
            }

            set {
                this._isAddRow = value;
                MarkDirty("IsAddRow");
            }
        }
        
        [ClientName("valid")]
        public bool Valid {

            get {
                return this._valid;
            }

            set {
                this._valid = value;
                MarkDirty("Valid");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEditEventArgsDetail";
    }

    /// <summary>
    /// Metadata for the edit detail; every entry is written directly, with nothing inherited.
    /// </summary>
    public class WebGridEditEventArgsDetailDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Marks the dictionary before the three dependency registrations below, in the same
            // order as the edit-done detail.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            WebGridCellIdentifierDescriptionMetadata.Register(context);
            WebColumnDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }
        
        /// <summary>
        /// Unlike the edit-done detail fill, no base fill runs first, so only the keys listed here
        /// appear in the dictionary.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridEditEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Cancel"] = "Boolean";
            metadata["RowID"] = "Unknown";
            metadata["PrimaryKey"] = "Unknown";
            metadata["CellID"] = "ExportedType:WebGridCellIdentifier";
            metadata["RowData"] = "Unknown";
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["Owner"] = "ExportedType:WebGridBaseDirective";
            metadata["IsAddRow"] = "Boolean";
            metadata["Valid"] = "Boolean";
        }
        
        /// <summary>
        /// Registers under "WebGridEditEventArgsDetail", matching the Type getter of the detail
        /// class.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEditEventArgsDetail", () => { return new WebGridEditEventArgsDetailDescription(); } );
            context.Register("WebGridEditEventArgsDetail", _metadata);
        }
    }
    
    /// <summary>
    /// Editing-actions directive with four boolean toggles. It derives from
    /// WebGridActionsBaseDirectiveDescription, so Type overrides the base and the metadata starts
    /// from the base entries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEditingActionsDescription : WebGridActionsBaseDirectiveDescription {

        /// <summary>
        /// All four flags start false until set.
        /// </summary>
        private bool _addRow;
        private bool _editRow;
        private bool _deleteRow;
        private bool _addChild;
        
        public override string Type {

            get {
                return "WebGridEditingActions";
            }
        }
        
        public WebGridEditingActionsDescription () {
        }
        
        /// <summary>
        /// Each toggle's setter marks only its own name dirty; for example, setting AddRow leaves
        /// EditRow, DeleteRow and AddChild unmarked.
        /// </summary>
        [ClientName("addRow")]
        public bool AddRow {

            get {
                return this._addRow;
            }

            set {
                this._addRow = value;
                MarkDirty("AddRow");
            }
        }
        
        [ClientName("editRow")]
        public bool EditRow {

            get {
                return this._editRow;
            }

            set {
                this._editRow = value;
                MarkDirty("EditRow");
            }
        }
        
        [ClientName("deleteRow")]
        public bool DeleteRow {

            get {
                return this._deleteRow;
            }

            set {
                this._deleteRow = value;
                MarkDirty("DeleteRow");
            }
        }
        
        [ClientName("addChild")]
        public bool AddChild {

            get {
                return this._addChild;
            }

            set {
                this._addChild = value;
                MarkDirty("AddChild");
            }
        }
    }

    /// <summary>
    /// Metadata for the editing actions, built on top of the base directive metadata.
    /// </summary>
    public class WebGridEditingActionsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // No dependency registrations follow, because all four properties are Boolean.
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            // The base fill runs first, so the qualified name and import entries below replace
            // whatever the base stored under those keys.
            WebGridActionsBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridEditingActions";
            // __tagNameWC appears only on this type among the types here, since it is the only
            // directive.
            metadata["__tagNameWC"] = "String:igc-grid-editing-actions";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

            // The base fill may add __skipSuffix. Removing the key after that fill means this
            // type's metadata lacks the key whatever the base writes.
            if (metadata.ContainsKey("__skipSuffix")) {
                metadata.Remove("__skipSuffix");
            }
            metadata["AddRow"] = "Boolean";
            metadata["EditRow"] = "Boolean";
            metadata["DeleteRow"] = "Boolean";
            metadata["AddChild"] = "Boolean";
        }
        
        /// <summary>
        /// The constructor lambda yields a WebGridEditingActionsDescription whose Type override
        /// returns this same key.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEditingActions", () => { return new WebGridEditingActionsDescription(); } );
            context.Register("WebGridEditingActions", _metadata);
        }
    }

    /// <summary>
    /// Module entry point for the editing actions.
    /// </summary>
    [DontObfuscate]
    public class WebGridEditingActionsDescriptionModule {

        public static void Register (TypeDescriptionContext context) {

            // Registers the base directive module before this type's metadata, so the context
            // holds the base registrations before the derived ones.
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);

            WebGridEditingActionsDescriptionMetadata.Register(context);
        }
    }
    
    /// <summary>
    /// Template context with no properties; its metadata consists only of type-level entries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridEmptyTemplateContextDescription : Description {
        
        public virtual string Type {

            get {
                return "WebGridEmptyTemplateContext";
            }
        }
        
        public WebGridEmptyTemplateContextDescription () {
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridEmptyTemplateContext";
    }

    /// <summary>
    /// Registers the template context; with no properties, there are no dependencies to register.
    /// </summary>
    public class WebGridEmptyTemplateContextDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridEmptyTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }
        
        /// <summary>
        /// Registers under "WebGridEmptyTemplateContext", the string that Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridEmptyTemplateContext", () => { return new WebGridEmptyTemplateContextDescription(); } );
            context.Register("WebGridEmptyTemplateContext", _metadata);
        }
    }
    
    /// <summary>
    /// Argument object for a form-group-created event, wrapping its detail in Detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridFormGroupCreatedEventArgsDescription : Description {

        private WebGridFormGroupCreatedEventArgsDetailDescription _detail;
        
        public virtual string Type {

            get {
                return "WebGridFormGroupCreatedEventArgs";
            }
        }
        
        public WebGridFormGroupCreatedEventArgsDescription () {
        }
        
        /// <summary>
        /// The setter stores the detail object and marks "Detail" dirty.
        /// </summary>
        [ClientName("detail")]
        public WebGridFormGroupCreatedEventArgsDetailDescription Detail {

            get {
                return this._detail;
            }

            set {
                this._detail = value;
                MarkDirty("Detail");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridFormGroupCreatedEventArgs";
    }

    /// <summary>
    /// Registers the form-group-created args and, through EnsureMetadata, the detail type.
    /// </summary>
    public class WebGridFormGroupCreatedEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {

            if (_metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {return;} context.MarkSeen(_metadata);

            // The Detail entry names WebGridFormGroupCreatedEventArgsDetail as an exported type,
            // so its registration is triggered from here.
            WebGridFormGroupCreatedEventArgsDetailDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridFormGroupCreatedEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridFormGroupCreatedEventArgsDetail";
        }
        
        /// <summary>
        /// EnsureMetadata runs before the dictionary is passed on, so the first call never hands
        /// the context a null dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridFormGroupCreatedEventArgs", () => { return new WebGridFormGroupCreatedEventArgsDescription(); } );
            context.Register("WebGridFormGroupCreatedEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Detail for the form-group-created event, carrying only the owning grid directive.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridFormGroupCreatedEventArgsDetailDescription : Description {

        /// <summary>
        /// Null until Owner is assigned.
        /// </summary>
        private WebGridBaseDirectiveDescription _owner;
        
        public virtual string Type {

            get {
                return "WebGridFormGroupCreatedEventArgsDetail";
            }
        }
        
        public WebGridFormGroupCreatedEventArgsDetailDescription () {
        }
        
        /// <summary>
        /// Owner uses the same WebGridBaseDirectiveDescription type as the Owner properties of the
        /// edit detail types.
        /// </summary>
        [ClientName("owner")]
        public WebGridBaseDirectiveDescription Owner {

            get {
                return this._owner;
            }

            set {
                this._owner = value;
                MarkDirty("Owner");
            }
        }
        
        /// <summary>
        /// The alias matches the type name without its Web prefix, in the same pattern as the other
        /// marshal-by-value types here.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridFormGroupCreatedEventArgsDetail";
    }
}
