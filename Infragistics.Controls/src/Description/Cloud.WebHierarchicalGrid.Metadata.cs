/*
 * Registers the hierarchical grid with a TypeDescriptionContext. The module class registers the
 * modules of every directive-referenced type, then the grid's own metadata, then the template and
 * child-content modules. Metadata is layered: the grid's fill starts from the base directive's
 * fill, which starts from WebGridBaseDirective's, and each layer overwrites shared keys. The
 * abstract base directive has metadata but no registered constructor. Its concrete grid subclass
 * adds row-island layouts, data and expansion properties, each marking itself dirty when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	#region WebHierarchicalGridDescription Code Gen

	/// <summary>
	/// Entry point for the whole hierarchical grid feature; it only sequences the Register calls of
	/// other modules and metadata classes.
	/// </summary>
	[DontObfuscate]
	public class WebHierarchicalGridDescriptionModule
	{
		/// <summary>
		/// The directive-referenced modules come first, then the grid metadata, then the template
		/// and child-content modules; each call passes the same context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // referenced type from options of [WebColumnDescriptor] Directive
            WebColumnDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarDescriptor] Directive
            WebGridToolbarDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarActionsDescriptor] Directive
            WebGridToolbarActionsDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarTitleDescriptor] Directive
            WebGridToolbarTitleDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarAdvancedFilteringDescriptor] Directive
            WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarExporterDescriptor] Directive
            WebGridToolbarExporterDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarHidingDescriptor] Directive
            WebGridToolbarHidingDescriptionModule.Register(context);

            // referenced type from options of [WebGridToolbarPinningDescriptor] Directive
            WebGridToolbarPinningDescriptionModule.Register(context);

            // referenced type from options of [WebActionStripDescriptor] Directive
            WebActionStripDescriptionModule.Register(context);

            // referenced type from options of [WebGridActionsBaseDirectiveDescriptor] Directive
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);

            // referenced type from options of [WebGridEditingActionsDescriptor] Directive
            WebGridEditingActionsDescriptionModule.Register(context);

            // referenced type from options of [WebGridPinningActionsDescriptor] Directive
            WebGridPinningActionsDescriptionModule.Register(context);

            // referenced type from options of [WebRowIslandDescriptor] Directive
            WebRowIslandDescriptionModule.Register(context);

            // Registers the grid's description constructor and metadata, and on first sight also
            // the nine toolbar metadata types from RegisterOtherTypes.
            WebHierarchicalGridDescriptionMetadata.Register(context);

            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
        }
	}

	public class WebHierarchicalGridDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Called last in FillMetadata, so these values replace any earlier entries under the same
		/// keys. __deferAttachWC is written only here.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

		/// <summary>
		/// The nine toolbar types match the base directive's list. A repeat call reaches each
		/// type's Register again, but that type's EnsureMetadata returns early for a seen
		/// dictionary.
		/// </summary>
		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
            WebGridToolbarDescriptionMetadata.Register(context);

            WebGridToolbarActionsDescriptionMetadata.Register(context);

            WebGridToolbarTitleDescriptionMetadata.Register(context);

            WebGridToolbarExporterDescriptionMetadata.Register(context);

            WebGridToolbarHidingDescriptionMetadata.Register(context);

            WebGridToolbarPinningDescriptionMetadata.Register(context);

            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);

            WebGridToolbarBaseActionDescriptionMetadata.Register(context);

            WebGridToolbarContentDescriptionMetadata.Register(context);
        }
		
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

            // Unlike the base directive, this first-sight step does not register
            // WebGridBaseDirective or WebForOfStateEventArgs.
            RegisterOtherTypes(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Layering order: WebGridBaseDirective entries, then the base directive's entries,
			// then the grid's entries. For example, __qualifiedNameTS ends as
			// String:HierarchicalGrid.
			WebHierarchicalGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:HierarchicalGrid";
			metadata["__tagNameWC"] = "String:igc-hierarchical-grid";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			
			// The base fill writes __skipSuffix, so removing it turns that flag off for the grid
			// only; the base class's own dictionary is a separate instance and keeps it.
			if (metadata.ContainsKey("__skipSuffix"))
			{
				metadata.Remove("__skipSuffix");
			}
			
			// The metadata describes a Collection of WebRowIsland, while the C# property is a
			// WebRowIslandDescription array.
			metadata["ChildLayoutList"] = "Collection:WebRowIsland:RowIslandCollection:WebRowIsland";
			// This companion key's value equals the property's ClientName, childLayoutList.
			metadata["ChildLayoutList@ngQueryList"] = "childLayoutList";
			metadata["Id"] = "String";
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
			metadata["TotalItemCount"] = "Number:double";
			metadata["ExpandChildren"] = "Boolean";
            RegisterOtherMetadata(metadata);

        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebHierarchicalGrid", () => new WebHierarchicalGridDescription());
			context.Register("WebHierarchicalGrid", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebHierarchicalGrid Control
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebHierarchicalGridDescription : WebHierarchicalGridBaseDirectiveDescription
	{
	    public override string Type
	    {
	        get
	        {
	            return "WebHierarchicalGrid";
	        }
	    }

		#region Internal Properties
		
        /// <summary>
        /// Setters store the caller's array reference, so later edits inside it are not marked
        /// dirty.
        /// </summary>
        private WebRowIslandDescription[] _childLayoutList = null;
        
        private string _id = null;
        
        private string _dataRef = null;
        		
        /// <summary>
        /// default(double) is 0, so TotalItemCount reads 0 until it is set.
        /// </summary>
        private double _totalItemCount = default(double);
        
        private bool _expandChildren = false;
        
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("childLayoutList")]
		public WebRowIslandDescription[] ChildLayoutList
		{
			get
			{
				return _childLayoutList;
			}
			set
			{
				_childLayoutList = value;
				MarkDirty("ChildLayoutList");
			}
		}
		
		[ClientName("id")]
		public string Id
		{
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
		
		[ClientName("totalItemCount")]
		public double TotalItemCount
		{
			get
			{
				return _totalItemCount;
			}
			set
			{
				_totalItemCount = value;
				MarkDirty("TotalItemCount");
			}
		}
		
		[ClientName("expandChildren")]
		public bool ExpandChildren
		{
			get
			{
				return _expandChildren;
			}
			set
			{
				_expandChildren = value;
				MarkDirty("ExpandChildren");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebHierarchicalGridDescription Code Gen



	#region WebHierarchicalGridBaseDirectiveDescription Code Gen

	/// <summary>
	/// Metadata for the abstract base of the hierarchical grid; its FillMetadata also serves as the
	/// starting layer for WebHierarchicalGridDescriptionMetadata.
	/// </summary>
	public class WebHierarchicalGridBaseDirectiveDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
            WebGridToolbarDescriptionMetadata.Register(context);

            WebGridToolbarActionsDescriptionMetadata.Register(context);

            WebGridToolbarTitleDescriptionMetadata.Register(context);

            WebGridToolbarExporterDescriptionMetadata.Register(context);

            WebGridToolbarHidingDescriptionMetadata.Register(context);

            WebGridToolbarPinningDescriptionMetadata.Register(context);

            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);

            WebGridToolbarBaseActionDescriptionMetadata.Register(context);

            WebGridToolbarContentDescriptionMetadata.Register(context);
        }
		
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

            RegisterOtherTypes(context);
            // After the toolbar types, the parent directive's metadata and WebForOfStateEventArgs
            // metadata are registered, still only on first sight.
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
            WebForOfStateEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The WebGridBaseDirective entries go in first, so entries written below override any
			// shared keys.
			WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:HierarchicalGridBaseDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["HasChildrenKey"] = "String";
			metadata["ShowExpandAll"] = "Boolean";
			metadata["RootGrid"] = "ExportedType:WebGridBaseDirective";
			// The EventRef entry belongs to DataPreLoadRef, whose backing field is named
			// _dataPreLoad.
			metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";
            RegisterOtherMetadata(metadata);

        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// No description constructor is registered, since
			// WebHierarchicalGridBaseDirectiveDescription is abstract and cannot be instantiated.
			context.Register("WebHierarchicalGridBaseDirective", _metadata);
		}
	}

	/// <summary>
	/// Description for the WebHierarchicalGridBaseDirective Control
	/// </summary>
	[DontHide, DontObfuscate]
	public abstract class WebHierarchicalGridBaseDirectiveDescription : WebGridBaseDirectiveDescription
	{
	    /// <summary>
	    /// WebHierarchicalGridDescription overrides this again, so concrete instances report
	    /// "WebHierarchicalGrid".
	    /// </summary>
	    public override string Type
	    {
	        get
	        {
	            return "WebHierarchicalGridBaseDirective";
	        }
	    }

		#region Internal Properties
		
        private string _hasChildrenKey = null;
        
        private bool _showExpandAll = false;
        
        private WebGridBaseDirectiveDescription _rootGrid = null;
        
        /// <summary>
        /// This field backs DataPreLoadRef; MarkDirty receives "DataPreLoadRef", the property name
        /// and metadata key, not the field's name.
        /// </summary>
        private string _dataPreLoad = null;
        
        
		#endregion // Internal Properties

		#region Public Properties
		
		[ClientName("hasChildrenKey")]
		public string HasChildrenKey
		{
			get
			{
				return _hasChildrenKey;
			}
			set
			{
				_hasChildrenKey = value;
				MarkDirty("HasChildrenKey");
			}
		}
		
		[ClientName("showExpandAll")]
		public bool ShowExpandAll
		{
			get
			{
				return _showExpandAll;
			}
			set
			{
				_showExpandAll = value;
				MarkDirty("ShowExpandAll");
			}
		}
		
		[ClientName("rootGrid")]
		public WebGridBaseDirectiveDescription RootGrid
		{
			get
			{
				return _rootGrid;
			}
			set
			{
				_rootGrid = value;
				MarkDirty("RootGrid");
			}
		}
		
		[NativeProperty, ClientName("dataPreLoadRef")]
		public string DataPreLoadRef
		{
			get
			{
				return _dataPreLoad;
			}
			set
			{
				_dataPreLoad = value;
				MarkDirty("DataPreLoadRef");
			}
		}
		
		#endregion // Public Properties
	}

    #endregion // WebHierarchicalGridBaseDirectiveDescription Code Gen

}
