/*
 * Builds the tree-item metadata map once per process, with type-level keys and one entry per
 * WebTreeItemDescription property, and registers it with a factory under "WebTreeItem". The Parent
 * entry names this same WebTreeItem type.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeItemDescription class.
	/// </summary>
	public class WebTreeItemDescriptionMetadata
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
            // Register calls back into EnsureMetadata, so this nesting ends only through the
            // HasMetadata check on the second pass; keep MarkSeen before it. On a first visit, the
            // constructor and map are passed to the context twice: once from the nested call and
            // once from the outer one.
            Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata[ "__qualifiedNameTS" ] = "String:TreeItem";
            metadata["__tagNameWC"] = "String:igc-tree-item";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents";
            metadata[ "Parent" ] = "ExportedType:WebTreeItem";
            metadata[ "Level" ] = "Number:double";
            metadata[ "Label" ] = "String";
            metadata[ "Expanded" ] = "Boolean";
            metadata[ "Active" ] = "Boolean";
            metadata[ "Disabled" ] = "Boolean";
            metadata[ "Selected" ] = "Boolean";
            metadata[ "Loading" ] = "Boolean";
            metadata[ "Value" ] = "Unknown";
		}

		/// <summary>
		/// Registers WebTreeItemDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTreeItem", () => new WebTreeItemDescription()); 
			context.Register("WebTreeItem", _metadata);
		}
	}
}
