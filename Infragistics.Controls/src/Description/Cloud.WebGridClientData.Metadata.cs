/*
 * Seven grid client-data types are each described by a pair of classes: a static metadata class
 * and a Description subclass. Each metadata class builds one static dictionary on first use, keyed
 * by flag and property names, with type strings as values. Its Register calls EnsureMetadata
 * first. When a context has not yet seen that dictionary, EnsureMetadata marks it seen and
 * registers the metadata of the types it references. Register then gives the context a constructor
 * and the dictionary under the type's key. Description setters store the value and call MarkDirty
 * with the property's C# name, which is also its metadata key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	#region WebPagingStateDescription Code Gen

	/// <summary>
	/// Registers the paging-state type with a TypeDescriptionContext; callers use only Register,
	/// and the other members support it.
	/// </summary>
	public class WebPagingStateDescriptionMetadata
	{
		/// <summary>
		/// Built once, on the first EnsureMetadata call, and then reused; every context receives
		/// this same dictionary instance, not a copy.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// Fills the shared dictionary if needed, then does per-context first-time work; this type
		/// references no other described types, so that work is only marking the dictionary seen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// The early return leaves only EnsureMetadata; Register still registers the
			// constructor and metadata on every call, so only the first-time work is skipped for
			// an already-seen dictionary.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// In classes that have dependents, marking comes before they are registered; if
			// HasMetadata reports what MarkSeen recorded, a reference cycle back to this type
			// stops at the early return above.
			context.MarkSeen(_metadata);

        }

		/// <summary>
		/// Internal and writing into a dictionary the caller supplies, so another metadata class
		/// can start from these entries and layer its own on top.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Values are a type tag, optionally followed by a colon and detail, as in
			// String:PagingState. Flags tagged only "Boolean" carry no value, so a flag's presence
			// is what counts: the hierarchical grid fill turns __skipSuffix off by removing the
			// key.
			metadata["__qualifiedNameTS"] = "String:PagingState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			// Number:double matches the C# double type of the Index and RecordsPerPage properties
			// below.
			metadata["Index"] = "Number:double";
			metadata["RecordsPerPage"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The lambda builds a fresh description on each call; the key "WebPagingState" is the
			// same string the Type property returns.
			context.RegisterDescriptionConstructor("WebPagingState", () => new WebPagingStateDescription());
			context.Register("WebPagingState", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebPagingState Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebPagingStateDescription : Description
	{
	    /// <summary>
	    /// Returns the key used with RegisterDescriptionConstructor and Register; virtual, so a
	    /// subclass can report its own key.
	    /// </summary>
	    public virtual string Type
	    {
	        get
	        {
	            return "WebPagingState";
	        }
	    }

		#region Internal Properties
		
        private double _index;
        
        private double _recordsPerPage;
        
        /// <summary>
        /// Mirrors the __marshalByValue metadata key. The alias "PagingState" equals the
        /// __qualifiedNameTS value with its "String:" tag removed.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "PagingState";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("index")]
		public double Index
		{
			get
			{
				return _index;
			}
			set
			{
				// There is no equality check, so assigning the current value again still calls
				// MarkDirty.
				_index = value;
				MarkDirty("Index");
			}
		}
		
		[ClientName("recordsPerPage")]
		public double RecordsPerPage
		{
			get
			{
				return _recordsPerPage;
			}
			set
			{
				_recordsPerPage = value;
				MarkDirty("RecordsPerPage");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebPagingStateDescription Code Gen



	#region WebGroupingStateDescription Code Gen

	/// <summary>
	/// Registers the grouping-state type; unlike the paging state, it pulls in the two element
	/// types its arrays hold.
	/// </summary>
	public class WebGroupingStateDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Expressions and Expansion hold these two description types, so their metadata is
            // registered here, but only on this context's first sight of the grouping dictionary.
            WebGroupingExpressionDescriptionMetadata.Register(context);
            WebGroupByExpandStateDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GroupingState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			// An Array entry names the element description type, followed by a shorter element
			// name; both entries follow this form.
			metadata["Expressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
			metadata["Expansion"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
			metadata["DefaultExpanded"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGroupingState", () => new WebGroupingStateDescription());
			context.Register("WebGroupingState", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGroupingState Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGroupingStateDescription : Description
	{
	    public virtual string Type
	    {
	        get
	        {
	            return "WebGroupingState";
	        }
	    }

		#region Internal Properties
		
        /// <summary>
        /// Both arrays start null. Setters store the caller's reference, so later edits inside the
        /// array are not marked dirty; only assigning a new array is.
        /// </summary>
        private WebGroupingExpressionDescription[] _expressions;
        
        private WebGroupByExpandStateDescription[] _expansion;
        
        private bool _defaultExpanded;
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GroupingState";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("expressions")]
		public WebGroupingExpressionDescription[] Expressions
		{
			get
			{
				return _expressions;
			}
			set
			{
				_expressions = value;
				MarkDirty("Expressions");
			}
		}
		
		[ClientName("expansion")]
		public WebGroupByExpandStateDescription[] Expansion
		{
			get
			{
				return _expansion;
			}
			set
			{
				_expansion = value;
				MarkDirty("Expansion");
			}
		}
		
		[ClientName("defaultExpanded")]
		public bool DefaultExpanded
		{
			get
			{
				return _defaultExpanded;
			}
			set
			{
				_defaultExpanded = value;
				MarkDirty("DefaultExpanded");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGroupingStateDescription Code Gen



	#region WebGridCellEventArgsDescription Code Gen

	/// <summary>
	/// Registers the cell event args type, whose only property is a detail object with its own
	/// metadata.
	/// </summary>
	public class WebGridCellEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Detail has the type WebGridCellEventArgsDetailDescription, so that type's metadata
            // is registered along with this one.
            WebGridCellEventArgsDetailDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridCellEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// An ExportedType entry names the registered type key of the property's description,
			// here WebGridCellEventArgsDetail.
			metadata["Detail"] = "ExportedType:WebGridCellEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridCellEventArgs", () => new WebGridCellEventArgsDescription());
			context.Register("WebGridCellEventArgs", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGridCellEventArgs Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGridCellEventArgsDescription : Description
	{
	    public virtual string Type
	    {
	        get
	        {
	            return "WebGridCellEventArgs";
	        }
	    }

		#region Internal Properties
		
        private WebGridCellEventArgsDetailDescription _detail;
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellEventArgs";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("detail")]
		public WebGridCellEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGridCellEventArgsDescription Code Gen



	#region WebGridCellEventArgsDetailDescription Code Gen

	/// <summary>
	/// Registers the cell event detail type, which inherits metadata entries from the base
	/// event-args detail type.
	/// </summary>
	public class WebGridCellEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Cell holds a WebCellTypeDescription, so that type's metadata is registered on first
            // sight.
            WebCellTypeDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries are written first. Every later indexer assignment replaces an
			// existing key, so for any key both fills write, such as __qualifiedNameTS, this
			// class's value wins.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GridCellEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Cell"] = "ExportedType:WebCellType";
			// "Unknown" matches the untyped object Event property.
			metadata["Event"] = "Unknown";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridCellEventArgsDetail", () => new WebGridCellEventArgsDetailDescription());
			context.Register("WebGridCellEventArgsDetail", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGridCellEventArgsDetail Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGridCellEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
	    /// <summary>
	    /// Overrides the Type from WebBaseEventArgsDetailDescription, so instances report this
	    /// subtype's key.
	    /// </summary>
	    public override string Type
	    {
	        get
	        {
	            return "WebGridCellEventArgsDetail";
	        }
	    }

		#region Internal Properties
		
        private WebCellTypeDescription _cell;
        
        /// <summary>
        /// Any value is accepted; the metadata gives no type for it.
        /// </summary>
        private object _event;
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellEventArgsDetail";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("cell")]
		public WebCellTypeDescription Cell
		{
			get
			{
				return _cell;
			}
			set
			{
				_cell = value;
				MarkDirty("Cell");
			}
		}
		
		[ClientName("event")]
		public object Event
		{
			get
			{
				return _event;
			}
			set
			{
				_event = value;
				MarkDirty("Event");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGridCellEventArgsDetailDescription Code Gen



	#region WebGridCellIdentifierDescription Code Gen

	/// <summary>
	/// Registers the cell identifier type; it has no dependents, and its fill writes no package or
	/// import keys.
	/// </summary>
	public class WebGridCellIdentifierDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridCellIdentifier";
			metadata["__marshalByValue"] = "Boolean";
			// RowID is a string while ColumnID and RowIndex are int, matching the Number:int tags.
			metadata["RowID"] = "String";
			metadata["ColumnID"] = "Number:int";
			metadata["RowIndex"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridCellIdentifier", () => new WebGridCellIdentifierDescription());
			context.Register("WebGridCellIdentifier", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGridCellIdentifier Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGridCellIdentifierDescription : Description
	{
	    public virtual string Type
	    {
	        get
	        {
	            return "WebGridCellIdentifier";
	        }
	    }

		#region Internal Properties
		
        private string _rowID;
        
        private int _columnID;
        
        private int _rowIndex;
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellIdentifier";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("rowID")]
		public string RowID
		{
			get
			{
				return _rowID;
			}
			set
			{
				_rowID = value;
				MarkDirty("RowID");
			}
		}
		
		[ClientName("columnID")]
		public int ColumnID
		{
			get
			{
				return _columnID;
			}
			set
			{
				_columnID = value;
				MarkDirty("ColumnID");
			}
		}
		
		[ClientName("rowIndex")]
		public int RowIndex
		{
			get
			{
				return _rowIndex;
			}
			set
			{
				_rowIndex = value;
				MarkDirty("RowIndex");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGridCellIdentifierDescription Code Gen



	#region WebGridClipboardEventDescription Code Gen

	/// <summary>
	/// Registers the clipboard event type, which has no referenced types.
	/// </summary>
	public class WebGridClipboardEventDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Unlike the Detail variant below, this fill writes no __marshalByValue entry, and the
			// description class declares no marshal-by-value fields.
			metadata["__qualifiedNameTS"] = "String:GridClipboardEvent";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// The DataRef type string is stored exactly as written; the property it describes is a
			// plain string.
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
			metadata["Cancel"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridClipboardEvent", () => new WebGridClipboardEventDescription());
			context.Register("WebGridClipboardEvent", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGridClipboardEvent Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGridClipboardEventDescription : Description
	{
	    public virtual string Type
	    {
	        get
	        {
	            return "WebGridClipboardEvent";
	        }
	    }

		#region Internal Properties
		
        /// <summary>
        /// These explicit initialisers equal the C# defaults, null and false.
        /// </summary>
        private string _dataRef = null;
        
        private bool _cancel = false;
        
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("dataRef")]
		public string DataRef
		{
			get
			{
				return _dataRef;
			}
			set
			{
				_dataRef = value;
				MarkDirty("DataRef");
			}
		}
		
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGridClipboardEventDescription Code Gen



	#region WebGridClipboardEventDetailDescription Code Gen

	/// <summary>
	/// Registers the clipboard event detail type. It has the same two properties as the clipboard
	/// event and adds the marshal-by-value flag.
	/// </summary>
	public class WebGridClipboardEventDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridClipboardEventDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// The DataRef and Cancel entries are identical to those of WebGridClipboardEvent.
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
			metadata["Cancel"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridClipboardEventDetail", () => new WebGridClipboardEventDetailDescription());
			context.Register("WebGridClipboardEventDetail", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebGridClipboardEventDetail Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebGridClipboardEventDetailDescription : Description
	{
	    public virtual string Type
	    {
	        get
	        {
	            return "WebGridClipboardEventDetail";
	        }
	    }

		#region Internal Properties
		
        private string _dataRef = null;
        
        private bool _cancel = false;
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridClipboardEventDetail";
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("dataRef")]
		public string DataRef
		{
			get
			{
				return _dataRef;
			}
			set
			{
				_dataRef = value;
				MarkDirty("DataRef");
			}
		}
		
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebGridClipboardEventDetailDescription Code Gen

}
