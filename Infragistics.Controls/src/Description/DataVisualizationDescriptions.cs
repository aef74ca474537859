/*
 * Describes the pinning and pivot types of a grid component as plain property bags that can be
 * registered by name with a TypeDescriptionContext. Each Description class stores its values in
 * fields, and every setter passes the C# property name to MarkDirty. Each paired Metadata class
 * builds one static dictionary per type, which maps those same property names and a few "__"
 * settings to type strings. Register first makes sure the dictionary exists, registers the
 * metadata of any types it refers to, and then records a constructor lambda and the dictionary
 * under the string that the Description's Type property returns. The property name used in
 * MarkDirty, the metadata key and that type string must stay identical for a type to line up
 * across both classes.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Event-argument wrapper whose only payload is Detail; its metadata registration pulls in
    /// WebPinColumnCancellableEventArgsDetail in turn.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinColumnCancellableEventArgsDescription : Description
    {
        /// <summary>
        /// Null until Detail is assigned; the field is never written except through the property
        /// setter, so every change goes through MarkDirty.
        /// </summary>
        private WebPinColumnCancellableEventArgsDetailDescription _detail;
        public WebPinColumnCancellableEventArgsDescription() { }
        
        
        
        /// <summary>
        /// The client name is camelCase, while MarkDirty and the metadata key both use the C# name
        /// "Detail"; renaming the property means updating all three together.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("detail")]
        public WebPinColumnCancellableEventArgsDetailDescription Detail { get { return _detail; } set { _detail=value; MarkDirty("Detail"); } }

        /// <summary>
        /// Returns the same string that the metadata Register method uses as its key, so an
        /// instance can be matched with its registered constructor and dictionary.
        /// </summary>
        public virtual string Type { get { return "WebPinColumnCancellableEventArgs"; } }

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias matches the "__qualifiedNameTS" value in the metadata without its "String:"
        /// prefix, here "PinColumnCancellableEventArgs".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgs";


}

/// <summary>
/// Static companion holding the registration data for WebPinColumnCancellableEventArgsDescription;
/// none of its members need an instance.
/// </summary>
public class WebPinColumnCancellableEventArgsDescriptionMetadata {
    /// <summary>
    /// Shared across every context; it is filled on first use and then reused, so all contexts
    /// receive the same dictionary object.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    /// <summary>
    /// Builds the dictionary once, then registers dependent types' metadata at most once per
    /// context, using the dictionary itself as the marker.
    /// </summary>
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    // Only the first call in the process fills the dictionary; later calls skip straight to the
    // per-context check.
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    // A context that already holds this dictionary has had the dependent types registered, so the
    // method returns before repeating that work.
    if (context.HasMetadata(_metadata)) return;
        // Marking happens before the dependents are registered, so if HasMetadata reflects
        // MarkSeen, a registration chain that leads back to this type stops at the check above.
        context.MarkSeen(_metadata);
            // Detail is declared as ExportedType:WebPinColumnCancellableEventArgsDetail, so that
            // type's metadata is registered here; its own EnsureMetadata then goes on to register
            // WebColumn.
            WebPinColumnCancellableEventArgsDetailDescriptionMetadata.Register(context);
}
    /// <summary>
    /// Writes through the indexer, so an existing key is overwritten rather than throwing; the
    /// method is internal so that a derived type's metadata can start from this one's entries.
    /// </summary>
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        // Keys beginning with "__" describe the type as a whole, while the remaining keys are the
        // C# property names with their value type strings.
        metadata["__qualifiedNameTS"] = "String:PinColumnCancellableEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        // Refers to the detail type by its registration name, which is the Type string of
        // WebPinColumnCancellableEventArgsDetailDescription.
        metadata["Detail"] = "ExportedType:WebPinColumnCancellableEventArgsDetail";
    }
    /// <summary>
    /// Registers the dependents first, then the constructor and the dictionary; these last two
    /// steps run on every call, even for a context that has already been seen.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        // The lambda creates a fresh, empty description on each invocation; all fields start at
        // their defaults until set.
        context.RegisterDescriptionConstructor("WebPinColumnCancellableEventArgs", () => new WebPinColumnCancellableEventArgsDescription());
        context.Register("WebPinColumnCancellableEventArgs", _metadata);
    }
}

/// <summary>
/// Detail payload for a column pin request: the column, its target index, the pin state and a
/// Cancel flag, all marked dirty on assignment.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinColumnCancellableEventArgsDetailDescription : Description
    {
        private WebColumnDescription _column;
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Stored as a double to match its "Number:double" metadata entry; when it is never set it
        /// reads 0 and MarkDirty is never called for it.
        /// </summary>
        private double _insertAtIndex;
        private bool _isPinned;
        /// <summary>
        /// Defaults to false; like the other values, it is only marked dirty once it is assigned
        /// explicitly, even if assigned false.
        /// </summary>
        private bool _cancel;
        public WebPinColumnCancellableEventArgsDetailDescription() { }
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("column")]
        public WebColumnDescription Column { get { return _column; } set { _column=value; MarkDirty("Column"); } }

        
        /// <summary>
        /// The same client name is used by the non-cancellable pin detail below, but the two types
        /// register separately under different type strings.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("insertAtIndex")]
        public double InsertAtIndex { get { return _insertAtIndex; } set { _insertAtIndex=value; MarkDirty("InsertAtIndex"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("isPinned")]
        public bool IsPinned { get { return _isPinned; } set { _isPinned=value; MarkDirty("IsPinned"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("cancel")]
        public bool Cancel { get { return _cancel; } set { _cancel=value; MarkDirty("Cancel"); } }

        /// <summary>
        /// Declared virtual here because the base is Description; compare
        /// WebPinColumnEventArgsDetailDescription, which overrides Type from its event-args base.
        /// </summary>
        public virtual string Type { get { return "WebPinColumnCancellableEventArgsDetail"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgsDetail";


}

/// <summary>
/// Metadata for the cancellable column-pin detail; its only ExportedType dependency is WebColumn.
/// </summary>
public class WebPinColumnCancellableEventArgsDetailDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    // Per-context guard; the dictionary itself serves as the identity that was recorded through
    // MarkSeen.
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            // Column is declared as ExportedType:WebColumn, so that type's metadata is registered
            // before this one is published.
            WebColumnDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PinColumnCancellableEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Column"] = "ExportedType:WebColumn";
        // Number values carry their numeric kind after the colon; here "double" corresponds to the
        // field's C# type.
        metadata["InsertAtIndex"] = "Number:double";
        metadata["IsPinned"] = "Boolean";
        metadata["Cancel"] = "Boolean";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinColumnCancellableEventArgsDetail", () => new WebPinColumnCancellableEventArgsDetailDescription());
        context.Register("WebPinColumnCancellableEventArgsDetail", _metadata);
    }
}

/// <summary>
/// Non-cancellable counterpart of the pin-column event wrapper, with the same Detail-only shape and
/// a different detail type.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinColumnEventArgsDescription : Description
    {
        private WebPinColumnEventArgsDetailDescription _detail;
        public WebPinColumnEventArgsDescription() { }
        
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("detail")]
        public WebPinColumnEventArgsDetailDescription Detail { get { return _detail; } set { _detail=value; MarkDirty("Detail"); } }

        /// <summary>
        /// Must match the key passed to RegisterDescriptionConstructor and Register in
        /// WebPinColumnEventArgsDescriptionMetadata.
        /// </summary>
        public virtual string Type { get { return "WebPinColumnEventArgs"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinColumnEventArgs";


}

/// <summary>
/// Metadata for the non-cancellable column-pin wrapper; registering it pulls in the detail type
/// and, through that, WebColumn.
/// </summary>
public class WebPinColumnEventArgsDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            // Chains to WebPinColumnEventArgsDetail, whose metadata starts from the base
            // event-args detail entries.
            WebPinColumnEventArgsDetailDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PinColumnEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebPinColumnEventArgsDetail";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinColumnEventArgs", () => new WebPinColumnEventArgsDescription());
        context.Register("WebPinColumnEventArgs", _metadata);
    }
}

/// <summary>
/// Unlike the cancellable detail, this one derives from WebBaseEventArgsDetailDescription, has no
/// Cancel property and takes its other properties from that base.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinColumnEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private WebColumnDescription _column;
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Defaults to 0 while unset; a value of 0 that is set explicitly differs only in having
        /// been passed to MarkDirty.
        /// </summary>
        private double _insertAtIndex;
        private bool _isPinned;
        public WebPinColumnEventArgsDetailDescription() { }
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("column")]
        public WebColumnDescription Column { get { return _column; } set { _column=value; MarkDirty("Column"); } }

        
        [System.Runtime.CompilerServices.ClientNameAttribute("insertAtIndex")]
        public double InsertAtIndex { get { return _insertAtIndex; } set { _insertAtIndex=value; MarkDirty("InsertAtIndex"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("isPinned")]
        public bool IsPinned { get { return _isPinned; } set { _isPinned=value; MarkDirty("IsPinned"); } }

        /// <summary>
        /// Overrides the base detail's Type so that instances resolve to this registration name
        /// instead of the base's.
        /// </summary>
        public override string Type { get { return "WebPinColumnEventArgsDetail"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinColumnEventArgsDetail";


}

/// <summary>
/// Metadata for the non-cancellable column-pin detail, layered on the base event-args detail
/// dictionary.
/// </summary>
public class WebPinColumnEventArgsDetailDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            WebColumnDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        // The base entries go in first, so any key that is also written below, such as
        // "__qualifiedNameTS", ends up holding this type's value.
        WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
        // Overwrites the base's qualified name if it set one; reversing the order of these two
        // steps would leave the base type's name in place.
        metadata["__qualifiedNameTS"] = "String:PinColumnEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        // WebColumn is declared here and is also registered by EnsureMetadata, which keeps the
        // dictionary and the registered dependencies in agreement.
        metadata["Column"] = "ExportedType:WebColumn";
        metadata["InsertAtIndex"] = "Number:double";
        metadata["IsPinned"] = "Boolean";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinColumnEventArgsDetail", () => new WebPinColumnEventArgsDetailDescription());
        context.Register("WebPinColumnEventArgsDetail", _metadata);
    }
}
    /// <summary>
    /// Pinning settings for columns and rows, each held as a string chosen from the names listed in
    /// the metadata.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinningConfigDescription : Description
    {
        
        /// <summary>
        /// Plain string rather than an enum; nothing in the setter checks that the value is one of
        /// the names listed in "Columns@names".
        /// </summary>
        private string _columns;
        private string _rows;
        public WebPinningConfigDescription() { }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("columns")]
        public string Columns { get { return _columns; } set { _columns=value; MarkDirty("Columns"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("rows")]
        public string Rows { get { return _rows; } set { _rows=value; MarkDirty("Rows"); } }

        /// <summary>
        /// Registration name for this type, matched by
        /// WebPinningConfigDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type { get { return "WebPinningConfig"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinningConfig";


}

/// <summary>
/// Metadata for the pinning settings; EnsureMetadata here has no dependent types to register, since
/// both properties are strings.
/// </summary>
public class WebPinningConfigDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    // With no dependencies, this check only decides whether MarkSeen runs; Register still records
    // the constructor and dictionary either way.
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PinningConfig";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        // Besides the flags shared by the other types, this one also carries "__isPlainObject" and
        // "__isTSPlainInterface".
        metadata["__isPlainObject"] = "Boolean";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["__isTSPlainInterface"] = "Boolean";
        // The string type is named after the colon, as ColumnPinningPosition, and the matching
        // "@names" key lists its values.
        metadata["Columns"] = "ExportedType:string:ColumnPinningPosition";
// Semicolon-separated list with two names, "Start" and "End"; splitting on ';' gives the two
// values.
metadata["Columns@names"] = "Start;End";
        metadata["Rows"] = "ExportedType:string:RowPinningPosition";
// Likewise two names, "Top" and "Bottom", for RowPinningPosition.
metadata["Rows@names"] = "Top;Bottom";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinningConfig", () => new WebPinningConfigDescription());
        context.Register("WebPinningConfig", _metadata);
    }
}

/// <summary>
/// Wrapper for a row pin event, with a single Detail property of type
/// WebPinRowEventArgsDetailDescription.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinRowEventArgsDescription : Description
    {
        private WebPinRowEventArgsDetailDescription _detail;
        public WebPinRowEventArgsDescription() { }
        
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("detail")]
        public WebPinRowEventArgsDetailDescription Detail { get { return _detail; } set { _detail=value; MarkDirty("Detail"); } }

        public virtual string Type { get { return "WebPinRowEventArgs"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinRowEventArgs";


}

/// <summary>
/// Metadata for the row pin wrapper; registering it chains to the row detail and then to
/// WebRowType.
/// </summary>
public class WebPinRowEventArgsDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            // Registers the row detail metadata, whose EnsureMetadata in turn registers
            // WebRowType.
            WebPinRowEventArgsDetailDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PinRowEventArgs";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Detail"] = "ExportedType:WebPinRowEventArgsDetail";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinRowEventArgs", () => new WebPinRowEventArgsDescription());
        context.Register("WebPinRowEventArgs", _metadata);
    }
}

/// <summary>
/// Row pin payload: identifies the row both by RowID and by Row, and adds the index, the pin state,
/// Owner and Cancel.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPinRowEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Typed as object with metadata "Unknown", so any value is accepted and stored as is.
        /// </summary>
        private object _rowID;
        
        private WebRowTypeDescription _row;
        
        
        
        
        
        
        
        
        
        
        
        
        private double _insertAtIndex;
        private bool _isPinned;
        /// <summary>
        /// Also object and declared "Unknown" in the metadata, so it has no ExportedType dependency
        /// to register.
        /// </summary>
        private object _owner;
        private bool _cancel;
        public WebPinRowEventArgsDetailDescription() { }
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("rowID")]
        public object RowID { get { return _rowID; } set { _rowID=value; MarkDirty("RowID"); } }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("row")]
        public WebRowTypeDescription Row { get { return _row; } set { _row=value; MarkDirty("Row"); } }

        
        [System.Runtime.CompilerServices.ClientNameAttribute("insertAtIndex")]
        public double InsertAtIndex { get { return _insertAtIndex; } set { _insertAtIndex=value; MarkDirty("InsertAtIndex"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("isPinned")]
        public bool IsPinned { get { return _isPinned; } set { _isPinned=value; MarkDirty("IsPinned"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("owner")]
        public object Owner { get { return _owner; } set { _owner=value; MarkDirty("Owner"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("cancel")]
        public bool Cancel { get { return _cancel; } set { _cancel=value; MarkDirty("Cancel"); } }

        public virtual string Type { get { return "WebPinRowEventArgsDetail"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PinRowEventArgsDetail";


}

/// <summary>
/// Metadata for the row pin detail; its only registered dependency is WebRowType, since RowID and
/// Owner are "Unknown".
/// </summary>
public class WebPinRowEventArgsDetailDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            // Row is declared as ExportedType:WebRowType, which is why that type's metadata is
            // registered here.
            WebRowTypeDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PinRowEventArgsDetail";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        // Untyped entry matching the object-typed RowID property; Owner below uses the same
        // marker.
        metadata["RowID"] = "Unknown";
        metadata["Row"] = "ExportedType:WebRowType";
        metadata["InsertAtIndex"] = "Number:double";
        metadata["IsPinned"] = "Boolean";
        metadata["Owner"] = "Unknown";
        metadata["Cancel"] = "Boolean";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPinRowEventArgsDetail", () => new WebPinRowEventArgsDetailDescription());
        context.Register("WebPinRowEventArgsDetail", _metadata);
    }
}

    /// <summary>
    /// Describes a pivot aggregator by key, label, name and a reference string that is exposed
    /// under the client name "aggregatorRef".
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPivotAggregatorDescription : Description
    {
        private string _key;
        private string _label;
        /// <summary>
        /// Holds one of the names listed in "AggregatorName@names", though the setter accepts any
        /// string.
        /// </summary>
        private string _aggregatorName;
        private string _aggregator;
        public WebPivotAggregatorDescription() { }
        
        
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("key")]
        public string Key { get { return _key; } set { _key=value; MarkDirty("Key"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("label")]
        public string Label { get { return _label; } set { _label=value; MarkDirty("Label"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("aggregatorName")]
        public string AggregatorName { get { return _aggregatorName; } set { _aggregatorName=value; MarkDirty("AggregatorName"); } }
/// <summary>
/// The property and the MarkDirty name are "AggregatorRef" while the backing field is _aggregator;
/// the metadata key follows the property name.
/// </summary>
[System.Runtime.CompilerServices.NativePropertyAttribute, System.Runtime.CompilerServices.ClientNameAttribute("aggregatorRef")]
        public string AggregatorRef { get { return _aggregator; } set { _aggregator=value; MarkDirty("AggregatorRef"); } }

        public virtual string Type { get { return "WebPivotAggregator"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PivotAggregator";


}

/// <summary>
/// Metadata for the pivot aggregator; it has no dependent types to register, since its properties
/// are strings and an event reference.
/// </summary>
public class WebPivotAggregatorDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PivotAggregator";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__isPlainObject"] = "Boolean";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["Key"] = "String";
        metadata["Label"] = "String";
        // The string type PivotAggregationType is named after the colon, and the two "@" keys
        // below add detail about it.
        metadata["AggregatorName"] = "ExportedType:string:PivotAggregationType";
        // Semicolon-separated list of two entries, "WebComponents" and "React", stored under the
        // "@stringUnion" suffix.
        metadata["AggregatorName@stringUnion"] = "WebComponents;React";
        // Seven semicolon-separated names, from "SUM" through "EARLIEST".
        metadata["AggregatorName@names"] = "SUM;AVG;MIN;MAX;COUNT;LATEST;EARLIEST";
// EventRef type string with an empty middle segment and "aggregator" last, matching the backing
// field's name rather than the property's.
metadata["AggregatorRef"] = "EventRef::aggregator";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPivotAggregator", () => new WebPivotAggregatorDescription());
        context.Register("WebPivotAggregator", _metadata);
    }
}

/// <summary>
/// Pivot layout: a strategy for rows and one for columns, dimension arrays for rows, columns and
/// filters, value definitions and pivot keys.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPivotConfigurationDescription : Description
    {
        
        private WebPivotDimensionStrategyDescription _rowStrategy;
        
        private WebPivotDimensionStrategyDescription _columnStrategy;
        
        /// <summary>
        /// Arrays are stored as given; replacing the whole array calls MarkDirty, while changing an
        /// element in place does not go through the setter.
        /// </summary>
        private WebPivotDimensionDescription[] _rows;
        
        private WebPivotDimensionDescription[] _columns;
        
        private WebPivotValueDescription[] _values;
        
        private WebPivotDimensionDescription[] _filters;
        
        private WebPivotKeysDescription _pivotKeys;
        public WebPivotConfigurationDescription() { }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("rowStrategy")]
        public WebPivotDimensionStrategyDescription RowStrategy { get { return _rowStrategy; } set { _rowStrategy=value; MarkDirty("RowStrategy"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("columnStrategy")]
        public WebPivotDimensionStrategyDescription ColumnStrategy { get { return _columnStrategy; } set { _columnStrategy=value; MarkDirty("ColumnStrategy"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("rows")]
        public WebPivotDimensionDescription[] Rows { get { return _rows; } set { _rows=value; MarkDirty("Rows"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("columns")]
        public WebPivotDimensionDescription[] Columns { get { return _columns; } set { _columns=value; MarkDirty("Columns"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("values")]
        public WebPivotValueDescription[] Values { get { return _values; } set { _values=value; MarkDirty("Values"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("filters")]
        public WebPivotDimensionDescription[] Filters { get { return _filters; } set { _filters=value; MarkDirty("Filters"); } }
        [System.Runtime.CompilerServices.ClientNameAttribute("pivotKeys")]
        public WebPivotKeysDescription PivotKeys { get { return _pivotKeys; } set { _pivotKeys=value; MarkDirty("PivotKeys"); } }

        public virtual string Type { get { return "WebPivotConfiguration"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PivotConfiguration";


}

/// <summary>
/// Metadata for the pivot configuration; it registers four dependent types before publishing
/// itself.
/// </summary>
public class WebPivotConfigurationDescriptionMetadata {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
    if (_metadata == null)
    {
        _metadata=new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
    }
    // Once a context has been seen, all four dependent registrations are skipped on later calls.
    if (context.HasMetadata(_metadata)) return;
        context.MarkSeen(_metadata);
            // Both RowStrategy and ColumnStrategy use WebPivotDimensionStrategy, so a single
            // registration covers both.
            WebPivotDimensionStrategyDescriptionMetadata.Register(context);
            // Rows, Columns and Filters all hold WebPivotDimensionDescription, so one call covers
            // all three arrays.
            WebPivotDimensionDescriptionMetadata.Register(context);
            WebPivotValueDescriptionMetadata.Register(context);
            WebPivotKeysDescriptionMetadata.Register(context);
}
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["__qualifiedNameTS"] = "String:PivotConfiguration";
        metadata["__packageNameWC"] = "String:grids";
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        metadata["__isPlainObject"] = "Boolean";
        metadata["__marshalByValue"] = "Boolean";
        metadata["__skipSuffix"] = "Boolean";
        metadata["__isTSPlainInterface"] = "Boolean";
        metadata["RowStrategy"] = "ExportedType:WebPivotDimensionStrategy";
        metadata["ColumnStrategy"] = "ExportedType:WebPivotDimensionStrategy";
        // Array entries name the element's description class and then its short name, here
        // PivotDimension.
        metadata["Rows"] = "Array:WebPivotDimensionDescription:PivotDimension";
        metadata["Columns"] = "Array:WebPivotDimensionDescription:PivotDimension";
        metadata["Values"] = "Array:WebPivotValueDescription:PivotValue";
        metadata["Filters"] = "Array:WebPivotDimensionDescription:PivotDimension";
        metadata["PivotKeys"] = "ExportedType:WebPivotKeys";
    }
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebPivotConfiguration", () => new WebPivotConfigurationDescription());
        context.Register("WebPivotConfiguration", _metadata);
    }
}

/// <summary>
/// Wrapper for a pivot configuration change event, exposing a single Detail of type
/// WebPivotConfigurationChangedEventArgsDetailDescription.
/// </summary>
[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class WebPivotConfigurationChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Null until it is assigned; the Detail setter below is the only path that writes it and
        /// calls MarkDirty.
        /// </summary>
        private WebPivotConfigurationChangedEventArgsDetailDescription _detail;
        public WebPivotConfigurationChangedEventArgsDescription() { }
        
        
        
        [System.Runtime.CompilerServices.ClientNameAttribute("detail")]
        public WebPivotConfigurationChangedEventArgsDetailDescription Detail { get { return _detail; } set { _detail=value; MarkDirty("Detail"); } }

        public virtual string Type { get { return "WebPivotConfigurationChangedEventArgs"; } }

[System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "PivotConfigurationChangedEventArgs";


}
}
