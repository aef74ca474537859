/*
 * Describes the tree component for a TypeDescriptionContext. FillMetadata writes type-level "__"
 * keys plus one entry per WebTreeDescription property, keyed by the property name, and Register
 * stores that map with a factory under "WebTree". The map is built once per process. On a
 * context's first visit, EnsureMetadata marks it seen and then registers the selection-change and
 * item event-args metadata.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeDescription class.
	/// </summary>
	public class WebTreeDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if ( _metadata == null )
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
            WebTreeSelectionChangeEventArgsDescriptionMetadata.Register(context);
            WebTreeItemComponentEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:Tree";
            metadata["__tagNameWC"] = "String:igc-tree";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents";
            metadata[ "SingleBranchExpand" ] = "Boolean";
            metadata[ "ToggleNodeOnClick" ] = "Boolean";
			metadata[ "Selection" ] = "ExportedType:string:TreeSelection";
            // Keys of the form Property@suffix attach extra entries to that property; the names
            // lists are semicolon-separated, with three each for Selection and Size.
            metadata[ "Selection@stringUnion" ] = "WebComponents;React";
			metadata[ "Selection@names" ] = "None;Multiple;Cascade";
			metadata[ "Size" ] = "ExportedType:string:SizableComponentSize";
            metadata[ "Size@names" ] = "Large;Small;Medium";
            // Event reference keys use the Ref-suffixed C# property names, not client names such
            // as selectionChangedRef, and must stay in step with the MarkDirty strings.
            metadata[ "SelectionChangedRef" ] = "EventRef::selectionChanged";
			metadata[ "ItemExpandingRef" ] = "EventRef::itemExpanding";
			metadata[ "ItemExpandedRef" ] = "EventRef::itemExpanded";
			metadata[ "ItemCollapsingRef" ] = "EventRef::itemCollapsing";
			metadata[ "ItemCollapsedRef" ] = "EventRef::itemCollapsed";
			metadata[ "ActiveItemRef" ] = "EventRef::activeItem";
		}

		/// <summary>
		/// Registers WebTreeDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTree", () => new WebTreeDescription()); 
			context.Register("WebTree", _metadata);
		}
	}
}
