/*
 * Builds WebCheckbox's metadata by copying every checkbox base key and then applying its own keys,
 * and registers it with a factory for WebCheckboxDescription.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebCheckboxDescriptionMetadata
	{
	    private static Dictionary<string, string> _metadata;
	    static void EnsureMetadata(TypeDescriptionContext context)
	    {
	        if (_metadata == null)
	        {
	            _metadata = new Dictionary<string, string>();
	            FillMetadata( _metadata );
	        }

	        if (context.HasMetadata( _metadata ))
	        {
	            return;
	        }

	        // Unlike the base, nothing is registered after MarkSeen here; the event-argument types
	        // arrive through the base registration in WebCheckboxDescriptionModule.
	        context.MarkSeen( _metadata );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			// The base keys go in first so the assignments below overwrite them: __qualifiedNameTS
			// ends as "String:Checkbox" and __tagNameWC as "String:igc-checkbox".
			WebCheckboxBaseDescriptionMetadata.FillMetadata( metadata );
			metadata["__qualifiedNameTS"] = "String:Checkbox";
			metadata["__tagNameWC"] = "String:igc-checkbox";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Indeterminate"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "WebCheckbox", () => new WebCheckboxDescription() );
			context.Register( "WebCheckbox", _metadata );
		}
	}
}
