/*
 * Describes the state of one grid column as a plain object with settable properties, and registers
 * that shape with a TypeDescriptionContext. WebColumnStateDescription holds the values, and each
 * setter passes its own property name to MarkDirty. WebColumnStateDescriptionMetadata builds one
 * static dictionary that maps names to types. It hands that dictionary, with a factory for new
 * instances, to the context under the key "WebColumnState". Callers go through Register, which
 * runs EnsureMetadata first, so the dictionary is filled before the context ever receives it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{	
	/// <summary>
	/// Each property follows the same pattern: the getter returns the backing field, and the setter
	/// stores the value and then calls MarkDirty with the C# property name, not the camel-case
	/// ClientName. There is no equality check, so assigning the value a member already holds still
	/// marks it. A new instance has every bool false and every string and object null, and the
	/// constructor assigns nothing.
	/// </summary>
	[DontHideAttribute][DontObfuscateAttribute]public class WebColumnStateDescription: Description{
		private bool _pinned;
		private bool _sortable;
		private bool _filterable;
		private bool _editable;
		private bool _sortingIgnoreCase;
		private bool _filteringIgnoreCase;
		private string _headerClasses;
		private string _headerGroupClasses;
		private string _maxWidth;
		private bool _groupable;
		private bool _movable;
		private bool _hidden;
		private string _dataType;
		private bool _hasSummary;
		private string _field;
		private object _width;
		private string _header;
		private bool _resizable;
		private bool _searchable;
		private bool _columnGroup;
		private object _parent;
		private bool _disableHiding;
		private bool _disablePinning;
		private bool _collapsible;
		private bool _expanded;
		private bool _visibleWhenCollapsed;
		/// <summary>
		/// Returns the same key that WebColumnStateDescriptionMetadata.Register uses for both the
		/// constructor and the metadata, so keep the three strings identical.
		/// </summary>
		public virtual string Type
		{
			get { return "WebColumnState"; }
		}
		public WebColumnStateDescription() : base() {
}
		[ClientName("pinned")]public bool Pinned{
			get 
			{
				return _pinned;
			}

			set 
			{
				_pinned = value;
				MarkDirty("Pinned");

			}
		}

		[ClientName("sortable")]public bool Sortable{
			get 
			{
				return _sortable;
			}

			set 
			{
				_sortable = value;
				MarkDirty("Sortable");

			}
		}

		[ClientName("filterable")]public bool Filterable{
			get 
			{
				return _filterable;
			}

			set 
			{
				_filterable = value;
				MarkDirty("Filterable");

			}
		}

		[ClientName("editable")]public bool Editable{
			get 
			{
				return _editable;
			}

			set 
			{
				_editable = value;
				MarkDirty("Editable");

			}
		}

		[ClientName("sortingIgnoreCase")]public bool SortingIgnoreCase{
			get 
			{
				return _sortingIgnoreCase;
			}

			set 
			{
				_sortingIgnoreCase = value;
				MarkDirty("SortingIgnoreCase");

			}
		}

		[ClientName("filteringIgnoreCase")]public bool FilteringIgnoreCase{
			get 
			{
				return _filteringIgnoreCase;
			}

			set 
			{
				_filteringIgnoreCase = value;
				MarkDirty("FilteringIgnoreCase");

			}
		}

		[ClientName("headerClasses")]public string HeaderClasses{
			get 
			{
				return _headerClasses;
			}

			set 
			{
				_headerClasses = value;
				MarkDirty("HeaderClasses");

			}
		}

		[ClientName("headerGroupClasses")]public string HeaderGroupClasses{
			get 
			{
				return _headerGroupClasses;
			}

			set 
			{
				_headerGroupClasses = value;
				MarkDirty("HeaderGroupClasses");

			}
		}

		[ClientName("maxWidth")]public string MaxWidth{
			get 
			{
				return _maxWidth;
			}

			set 
			{
				_maxWidth = value;
				MarkDirty("MaxWidth");

			}
		}

		[ClientName("groupable")]public bool Groupable{
			get 
			{
				return _groupable;
			}

			set 
			{
				_groupable = value;
				MarkDirty("Groupable");

			}
		}

		[ClientName("movable")]public bool Movable{
			get 
			{
				return _movable;
			}

			set 
			{
				_movable = value;
				MarkDirty("Movable");

			}
		}

		[ClientName("hidden")]public bool Hidden{
			get 
			{
				return _hidden;
			}

			set 
			{
				_hidden = value;
				MarkDirty("Hidden");

			}
		}

		/// <summary>
		/// The setter accepts any string. The nine allowed names exist only in the "DataType@names"
		/// metadata entry, and nothing here checks a value against them.
		/// </summary>
		[ClientName("dataType")]public string DataType{
			get 
			{
				return _dataType;
			}

			set 
			{
				_dataType = value;
				MarkDirty("DataType");

			}
		}

		[ClientName("hasSummary")]public bool HasSummary{
			get 
			{
				return _hasSummary;
			}

			set 
			{
				_hasSummary = value;
				MarkDirty("HasSummary");

			}
		}

		[ClientName("field")]public string Field{
			get 
			{
				return _field;
			}

			set 
			{
				_field = value;
				MarkDirty("Field");

			}
		}

		/// <summary>
		/// Declared as object and recorded as "Unknown" in the metadata, so any value, including
		/// null, is stored and marked dirty as given.
		/// </summary>
		[ClientName("width")]public object Width{
			get 
			{
				return _width;
			}

			set 
			{
				_width = value;
				MarkDirty("Width");

			}
		}

		[ClientName("header")]public string Header{
			get 
			{
				return _header;
			}

			set 
			{
				_header = value;
				MarkDirty("Header");

			}
		}

		[ClientName("resizable")]public bool Resizable{
			get 
			{
				return _resizable;
			}

			set 
			{
				_resizable = value;
				MarkDirty("Resizable");

			}
		}

		[ClientName("searchable")]public bool Searchable{
			get 
			{
				return _searchable;
			}

			set 
			{
				_searchable = value;
				MarkDirty("Searchable");

			}
		}

		[ClientName("columnGroup")]public bool ColumnGroup{
			get 
			{
				return _columnGroup;
			}

			set 
			{
				_columnGroup = value;
				MarkDirty("ColumnGroup");

			}
		}

		/// <summary>
		/// Like Width, this is an untyped object that the metadata records as "Unknown".
		/// </summary>
		[ClientName("parent")]public object Parent{
			get 
			{
				return _parent;
			}

			set 
			{
				_parent = value;
				MarkDirty("Parent");

			}
		}

		[ClientName("disableHiding")]public bool DisableHiding{
			get 
			{
				return _disableHiding;
			}

			set 
			{
				_disableHiding = value;
				MarkDirty("DisableHiding");

			}
		}

		[ClientName("disablePinning")]public bool DisablePinning{
			get 
			{
				return _disablePinning;
			}

			set 
			{
				_disablePinning = value;
				MarkDirty("DisablePinning");

			}
		}

		[ClientName("collapsible")]public bool Collapsible{
			get 
			{
				return _collapsible;
			}

			set 
			{
				_collapsible = value;
				MarkDirty("Collapsible");

			}
		}

		[ClientName("expanded")]public bool Expanded{
			get 
			{
				return _expanded;
			}

			set 
			{
				_expanded = value;
				MarkDirty("Expanded");

			}
		}

		[ClientName("visibleWhenCollapsed")]public bool VisibleWhenCollapsed{
			get 
			{
				return _visibleWhenCollapsed;
			}

			set 
			{
				_visibleWhenCollapsed = value;
				MarkDirty("VisibleWhenCollapsed");

			}
		}

		/// <summary>
		/// Paired with the "__marshalByValue" entry in FillMetadata. The alias repeats the short
		/// name that "__qualifiedNameTS" uses.
		/// </summary>
		[DontObfuscateAttribute] private static bool __marshalByValue = true;
		[DontObfuscateAttribute] private static string __marshalByValueAlias = "ColumnState";
	}
	public class WebColumnStateDescriptionMetadata
	{
		/// <summary>
		/// Static, so one dictionary is shared by every context that registers this type. It stays
		/// null until the first EnsureMetadata call.
		/// </summary>
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Fills the shared dictionary on the first call only. Later calls reuse it, so
		/// FillMetadata runs at most once for this class.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
				if (_metadata == null)
				{
						_metadata = new Dictionary<string, string>();
						FillMetadata(_metadata);
				}

				// A context that already holds this dictionary stops here. In this class nothing
				// follows MarkSeen, so the early return only skips that call.
				if (context.HasMetadata(_metadata))
						return;

				// No dependent types are registered after this. Every property is a bool, a string
				// or an "Unknown" object, so no other description type is needed.
				context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Keys that begin with "__" are type-level flags. Every other key is a C# property name,
		/// and its value is a type descriptor such as "Boolean" or "String".
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ColumnState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			metadata["Pinned"] = "Boolean";
			metadata["Sortable"] = "Boolean";
			metadata["Filterable"] = "Boolean";
			metadata["Editable"] = "Boolean";
			metadata["SortingIgnoreCase"] = "Boolean";
			metadata["FilteringIgnoreCase"] = "Boolean";
			metadata["HeaderClasses"] = "String";
			metadata["HeaderGroupClasses"] = "String";
			metadata["MaxWidth"] = "String";
			metadata["Groupable"] = "Boolean";
			metadata["Movable"] = "Boolean";
			metadata["Hidden"] = "Boolean";
			// The descriptor "ExportedType:string:GridColumnDataType" ties the string property to
			// a named type. The two "@" entries that follow qualify it.
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			// A semicolon-separated list of nine names, for example "Date;DateTime;Time", matching
			// the values that DataType is meant to carry.
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["HasSummary"] = "Boolean";
			metadata["Field"] = "String";
			metadata["Width"] = "Unknown";
			metadata["Header"] = "String";
			metadata["Resizable"] = "Boolean";
			metadata["Searchable"] = "Boolean";
			metadata["ColumnGroup"] = "Boolean";
			metadata["Parent"] = "Unknown";
			metadata["DisableHiding"] = "Boolean";
			metadata["DisablePinning"] = "Boolean";
			metadata["Collapsible"] = "Boolean";
			metadata["Expanded"] = "Boolean";
			metadata["VisibleWhenCollapsed"] = "Boolean";
		}

		/// <summary>
		/// Runs EnsureMetadata first so that _metadata is non-null when context.Register receives
		/// it. The constructor and the metadata are still registered even when EnsureMetadata
		/// returns early.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
				EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebColumnState", () => { 
					return new WebColumnStateDescription();
				});

				context.Register("WebColumnState", _metadata);
		}
	}
}
