/*
 * Builds, once per process, a static name-to-type-string map for the toggle-view event detail,
 * starting from the base detail map. Register stores that map with each TypeDescriptionContext
 * together with a factory for new descriptions. Register must run EnsureMetadata first, since
 * _metadata stays null until then. EnsureMetadata then uses HasMetadata and MarkSeen, so a context
 * that has already seen the map returns early.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebToggleViewEventArgsDetailDescription class.
	/// </summary>
	public class WebToggleViewEventArgsDetailDescriptionMetadata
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
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Base entries go in first, so any key the base also writes is overwritten by the
			// assignments below, because the indexer replaces existing values.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			
            metadata[ "__qualifiedNameTS" ] = "String:ToggleViewEventArgsDetail";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__marshalByValue" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "Id" ] = "String";
		}

		/// <summary>
		/// Registers WebToggleViewEventArgsDetailDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebToggleViewEventArgsDetail", () => new WebToggleViewEventArgsDetailDescription()); 
			context.Register("WebToggleViewEventArgsDetail", _metadata);
		}
	}
}
