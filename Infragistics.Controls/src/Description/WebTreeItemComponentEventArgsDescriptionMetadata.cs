/*
 * Registers the tree-item event-args metadata and factory under "WebTreeItemComponentEventArgs",
 * building the map once per process from its own keys only. On a context's first visit,
 * EnsureMetadata also registers WebTreeItemDescriptionMetadata, the type its Detail entry names.
 * Registering the event args alone therefore brings the item type with it.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeItemComponentEventArgsDescription class.
	/// </summary>
	public class WebTreeItemComponentEventArgsDescriptionMetadata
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
            // Runs after MarkSeen; the item metadata's own EnsureMetadata has a separate
            // HasMetadata check guarding its nested work.
            WebTreeItemDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata[ "__qualifiedNameTS" ] = "String:TreeItemComponentEventArgs";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents";
            metadata[ "__marshalByValue" ] = "Boolean";
            metadata[ "Detail" ] = "ExportedType:WebTreeItem";
		}

		/// <summary>
		/// Registers WebTreeItemComponentEventArgsDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTreeItemComponentEventArgs", () => new WebTreeItemComponentEventArgsDescription()); 
			context.Register("WebTreeItemComponentEventArgs", _metadata);
		}
	}
}
