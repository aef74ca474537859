/*
 * Describes a set of on/off switches for grid-state parts and registers it under
 * "WebGridStateOptions". The property names mirror those of WebGridStateInfoDescription, apart
 * from Id, with each one reduced to a bool. Every property is a bool, so EnsureMetadata registers
 * no dependent types. The metadata also has no "__marshalByValue" entry, and the class declares no
 * such fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{	
	[DontHideAttribute][DontObfuscateAttribute]public class WebGridStateOptionsDescription: Description{
		/// <summary>
		/// Every flag starts false, because the constructor assigns nothing. A new instance
		/// therefore has all fifteen switches off and none of them marked dirty.
		/// </summary>
		private bool _columns;
		private bool _filtering;
		private bool _advancedFiltering;
		private bool _sorting;
		private bool _groupBy;
		private bool _paging;
		private bool _cellSelection;
		private bool _rowSelection;
		private bool _columnSelection;
		private bool _rowPinning;
		private bool _pinningConfig;
		private bool _expansion;
		private bool _rowIslands;
		private bool _moving;
		private bool _pivotConfiguration;
		public virtual string Type
		{
			get { return "WebGridStateOptions"; }
		}
		public WebGridStateOptionsDescription() : base() {
}
		/// <summary>
		/// As in the other descriptions, the setter stores the value and then marks "Columns"
		/// dirty, even when the new value equals the old one.
		/// </summary>
		[ClientName("columns")]public bool Columns{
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

		[ClientName("filtering")]public bool Filtering{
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

		[ClientName("advancedFiltering")]public bool AdvancedFiltering{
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

		[ClientName("sorting")]public bool Sorting{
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

		[ClientName("groupBy")]public bool GroupBy{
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

		[ClientName("paging")]public bool Paging{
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

		[ClientName("cellSelection")]public bool CellSelection{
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

		[ClientName("rowSelection")]public bool RowSelection{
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

		[ClientName("columnSelection")]public bool ColumnSelection{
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

		[ClientName("rowPinning")]public bool RowPinning{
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

		[ClientName("pinningConfig")]public bool PinningConfig{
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

		[ClientName("expansion")]public bool Expansion{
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

		[ClientName("rowIslands")]public bool RowIslands{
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

		/// <summary>
		/// Named like the Moving property of WebGridStateInfoDescription, which is itself a bool
		/// there too.
		/// </summary>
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

		[ClientName("pivotConfiguration")]public bool PivotConfiguration{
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
	}
	public class WebGridStateOptionsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Same lazy fill and per-context check as the other metadata classes. Nothing is
		/// registered after MarkSeen, because every entry is "Boolean".
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
				if (_metadata == null)
				{
						_metadata = new Dictionary<string, string>();
						FillMetadata(_metadata);
				}

				if (context.HasMetadata(_metadata))
						return;

				context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Shares the package and import flags of the other grid-state types but, like the
			// collection metadata, has no "__isTSPlainInterface" entry.
			metadata["__qualifiedNameTS"] = "String:GridStateOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Columns"] = "Boolean";
			metadata["Filtering"] = "Boolean";
			metadata["AdvancedFiltering"] = "Boolean";
			metadata["Sorting"] = "Boolean";
			metadata["GroupBy"] = "Boolean";
			metadata["Paging"] = "Boolean";
			metadata["CellSelection"] = "Boolean";
			metadata["RowSelection"] = "Boolean";
			metadata["ColumnSelection"] = "Boolean";
			metadata["RowPinning"] = "Boolean";
			metadata["PinningConfig"] = "Boolean";
			metadata["Expansion"] = "Boolean";
			metadata["RowIslands"] = "Boolean";
			metadata["Moving"] = "Boolean";
			metadata["PivotConfiguration"] = "Boolean";
		}

		/// <summary>
		/// EnsureMetadata must run first so that _metadata is filled before it is passed to
		/// context.Register under the "WebGridStateOptions" key.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
				EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridStateOptions", () => { 
					return new WebGridStateOptionsDescription();
				});

				context.Register("WebGridStateOptions", _metadata);
		}
	}
}
