/*
 * Registers the tree selection-change type under "WebTreeSelectionChange" with a map holding only
 * type-level keys, built once per process and shared by all contexts. No property entries are
 * written, matching WebTreeSelectionChangeDescription, which declares none.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeSelectionChangeDescription class.
	/// </summary>
	public class WebTreeSelectionChangeDescriptionMetadata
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

			// Nothing follows MarkSeen here, unlike the tree and tree-item metadata classes, which
			// walk dependent types at this point.
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata[ "__qualifiedNameTS" ] = "String:TreeSelectionChange";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents";
		}

		/// <summary>
		/// Registers WebTreeSelectionChangeDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTreeSelectionChange", () => new WebTreeSelectionChangeDescription()); 
			context.Register("WebTreeSelectionChange", _metadata);
		}
	}
}
