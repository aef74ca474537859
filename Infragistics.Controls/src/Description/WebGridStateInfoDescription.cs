/*
 * Describes a full saved grid state and registers it under "WebGridStateInfo". It covers columns,
 * filtering, paging, sorting, grouping, selections, pinning, expansion, nested row islands and
 * pivot configuration. Most members are other description types or arrays of them. For that
 * reason, EnsureMetadata registers nine dependent metadata classes once this type has been marked
 * seen in a context. The shared static dictionary records arrays as "Array:element:shortName"
 * descriptors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{	
	[DontHideAttribute][DontObfuscateAttribute]public class WebGridStateInfoDescription: Description{
		/// <summary>
		/// Arrays are stored as given, with no copy in the setter, so a caller's later edits to an
		/// array's elements change this state without calling MarkDirty.
		/// </summary>
		private WebColumnStateDescription[] _columns;
		private WebFilteringExpressionsTreeDescription _filtering;
		/// <summary>
		/// Uses the same WebFilteringExpressionsTreeDescription type as Filtering. Both entries in
		/// the metadata point to "WebFilteringExpressionsTree".
		/// </summary>
		private WebFilteringExpressionsTreeDescription _advancedFiltering;
		private WebPagingStateDescription _paging;
		private bool _moving;
		private WebSortingExpressionDescription[] _sorting;
		private WebGroupingStateDescription _groupBy;
		private WebGridSelectionRangeDescription[] _cellSelection;
		private object[] _rowSelection;
		private string[] _columnSelection;
		private object[] _rowPinning;
		private WebPinningConfigDescription _pinningConfig;
		private object[] _expansion;
		private WebGridStateCollectionDescription[] _rowIslands;
		private string _id;
		private WebPivotConfigurationDescription _pivotConfiguration;
		public virtual string Type
		{
			get { return "WebGridStateInfo"; }
		}
		public WebGridStateInfoDescription() : base() {
}
		/// <summary>
		/// Typical array property: assigning a new array, or null, marks "Columns" dirty. Writing
		/// Columns[0] = x does not.
		/// </summary>
		[ClientName("columns")]public WebColumnStateDescription[] Columns{
			get 
			{
				return _columns;
			}

			set 
			{
				_columns = value;
				MarkDirty("Columns");

			}
		}

		[ClientName("filtering")]public WebFilteringExpressionsTreeDescription Filtering{
			get 
			{
				return _filtering;
			}

			set 
			{
				_filtering = value;
				MarkDirty("Filtering");

			}
		}

		[ClientName("advancedFiltering")]public WebFilteringExpressionsTreeDescription AdvancedFiltering{
			get 
			{
				return _advancedFiltering;
			}

			set 
			{
				_advancedFiltering = value;
				MarkDirty("AdvancedFiltering");

			}
		}

		[ClientName("paging")]public WebPagingStateDescription Paging{
			get 
			{
				return _paging;
			}

			set 
			{
				_paging = value;
				MarkDirty("Paging");

			}
		}

		[ClientName("moving")]public bool Moving{
			get 
			{
				return _moving;
			}

			set 
			{
				_moving = value;
				MarkDirty("Moving");

			}
		}

		[ClientName("sorting")]public WebSortingExpressionDescription[] Sorting{
			get 
			{
				return _sorting;
			}

			set 
			{
				_sorting = value;
				MarkDirty("Sorting");

			}
		}

		[ClientName("groupBy")]public WebGroupingStateDescription GroupBy{
			get 
			{
				return _groupBy;
			}

			set 
			{
				_groupBy = value;
				MarkDirty("GroupBy");

			}
		}

		[ClientName("cellSelection")]public WebGridSelectionRangeDescription[] CellSelection{
			get 
			{
				return _cellSelection;
			}

			set 
			{
				_cellSelection = value;
				MarkDirty("CellSelection");

			}
		}

		/// <summary>
		/// Untyped elements, recorded as "Array:object", so row identifiers of any type can be
		/// listed.
		/// </summary>
		[ClientName("rowSelection")]public object[] RowSelection{
			get 
			{
				return _rowSelection;
			}

			set 
			{
				_rowSelection = value;
				MarkDirty("RowSelection");

			}
		}

		[ClientName("columnSelection")]public string[] ColumnSelection{
			get 
			{
				return _columnSelection;
			}

			set 
			{
				_columnSelection = value;
				MarkDirty("ColumnSelection");

			}
		}

		[ClientName("rowPinning")]public object[] RowPinning{
			get 
			{
				return _rowPinning;
			}

			set 
			{
				_rowPinning = value;
				MarkDirty("RowPinning");

			}
		}

		[ClientName("pinningConfig")]public WebPinningConfigDescription PinningConfig{
			get 
			{
				return _pinningConfig;
			}

			set 
			{
				_pinningConfig = value;
				MarkDirty("PinningConfig");

			}
		}

		[ClientName("expansion")]public object[] Expansion{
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

		/// <summary>
		/// Each element is a WebGridStateCollectionDescription, which in turn holds a nested
		/// WebGridStateDescription. This makes row-island state recursive through those two types.
		/// </summary>
		[ClientName("rowIslands")]public WebGridStateCollectionDescription[] RowIslands{
			get 
			{
				return _rowIslands;
			}

			set 
			{
				_rowIslands = value;
				MarkDirty("RowIslands");

			}
		}

		[ClientName("id")]public string Id{
			get 
			{
				return _id;
			}

			set 
			{
				_id = value;
				MarkDirty("Id");

			}
		}

		[ClientName("pivotConfiguration")]public WebPivotConfigurationDescription PivotConfiguration{
			get 
			{
				return _pivotConfiguration;
			}

			set 
			{
				_pivotConfiguration = value;
				MarkDirty("PivotConfiguration");

			}
		}

		[DontObfuscateAttribute] private static bool __marshalByValue = true;
		[DontObfuscateAttribute] private static string __marshalByValueAlias = "GridStateInfo";
	}
	public class WebGridStateInfoDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
				if (_metadata == null)
				{
						_metadata = new Dictionary<string, string>();
						FillMetadata(_metadata);
				}

				// Returns before any dependency is touched when this context already holds the
				// dictionary. Otherwise MarkSeen runs first and the nine registrations follow.
				if (context.HasMetadata(_metadata))
						return;

				context.MarkSeen(_metadata);
				// One registration for each non-primitive property type.
				// WebFilteringExpressionsTreeDescriptionMetadata appears once even though both
				// Filtering and AdvancedFiltering use that type.
				WebColumnStateDescriptionMetadata.Register(context);
				WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
				WebPagingStateDescriptionMetadata.Register(context);
				WebSortingExpressionDescriptionMetadata.Register(context);
				WebGroupingStateDescriptionMetadata.Register(context);
				WebGridSelectionRangeDescriptionMetadata.Register(context);
				WebPinningConfigDescriptionMetadata.Register(context);
				// This registration reaches WebGridStateDescriptionMetadata through the
				// collection's own EnsureMetadata.
				WebGridStateCollectionDescriptionMetadata.Register(context);
				WebPivotConfigurationDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridStateInfo";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			// The descriptor format is "Array:element description class:short name", for example
			// "Array:WebColumnStateDescription:ColumnState" for Columns.
			metadata["Columns"] = "Array:WebColumnStateDescription:ColumnState";
			metadata["Filtering"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["AdvancedFiltering"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["Paging"] = "ExportedType:WebPagingState";
			metadata["Moving"] = "Boolean";
			metadata["Sorting"] = "Array:WebSortingExpressionDescription:SortingExpression";
			metadata["GroupBy"] = "ExportedType:WebGroupingState";
			metadata["CellSelection"] = "Array:WebGridSelectionRangeDescription:GridSelectionRange";
			// Plain element types use a two-part form, for example "Array:object" here and
			// "Array:string" for ColumnSelection.
			metadata["RowSelection"] = "Array:object";
			metadata["ColumnSelection"] = "Array:string";
			metadata["RowPinning"] = "Array:object";
			metadata["PinningConfig"] = "ExportedType:WebPinningConfig";
			metadata["Expansion"] = "Array:object";
			metadata["RowIslands"] = "Array:WebGridStateCollectionDescription:GridStateCollection";
			metadata["Id"] = "String";
			metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
		}

		/// <summary>
		/// Ensures the dictionary and its dependencies exist, then registers the factory and the
		/// metadata under "WebGridStateInfo", the string that Type also returns.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
				EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridStateInfo", () => { 
					return new WebGridStateInfoDescription();
				});

				context.Register("WebGridStateInfo", _metadata);
		}
	}
}
