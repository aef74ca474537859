/*
 * Assembles the tree grid's metadata map and registers it with a TypeDescriptionContext along with
 * a factory under "WebTreeGrid". FillMetadata copies the grid-base map, overrides type-level keys
 * and drops "__skipSuffix". It then adds one entry per WebTreeGridDescription property and finally
 * applies RegisterOtherMetadata. On a context's first visit, EnsureMetadata marks the map seen,
 * then registers the toolbar types and the record type named by the RootRecords entries.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeGridDescription class.
	/// </summary>
	public class WebTreeGridDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // Three of these keys repeat values FillMetadata already set, so calling this last
            // leaves them unchanged while adding "__deferAttachWC".
            metadata[ "__deferAttachWC" ] = "Boolean";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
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
			// Built once per process and shared by every context; later calls only repeat the
			// per-context check below.
			if ( _metadata == null )
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
            // Runs only when HasMetadata returned false and after MarkSeen, so a context walks
            // these dependencies once.
            RegisterOtherTypes(context);
            WebTreeGridRecordDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries come first so the assignments below replace any same-named base
			// values.
			WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TreeGrid";
            metadata["__tagNameWC"] = "String:igc-tree-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Removes the base map's "__skipSuffix" if present, so the tree grid does not carry it
            // even though the record type sets it.
            if (metadata.ContainsKey("__skipSuffix")) { metadata.Remove("__skipSuffix"); }
            metadata[ "ChildDataKey" ] = "String";
            metadata[ "ForeignKey" ] = "String";
            metadata[ "HasChildrenKey" ] = "String";
            metadata[ "CascadeOnDelete" ] = "Boolean";
            metadata[ "Id" ] = "String";
            // The third segment names the same qualified type as the "__qualifiedNameTS" of
            // WebTreeGridRecordDescriptionMetadata.
            metadata[ "RootRecords" ] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata[ "ProcessedRootRecords" ] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata[ "DataRef" ] = "(w:Data,wf:Data)DataRef::object";
            metadata[ "ExpansionDepth" ] = "Number:double";
            metadata[ "RowLoadingIndicatorTemplateRef" ] = "(w:RowLoadingIndicatorTemplate,wf:RowLoadingIndicatorTemplate)TemplateRef::object";


            RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// Registers WebTreeGridDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTreeGrid", () => new WebTreeGridDescription()); 
			context.Register("WebTreeGrid", _metadata);
		}
	}
}
