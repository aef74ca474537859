/*
 * Builds the checkbox base metadata and, on the first pass for a context, registers two
 * event-argument description types. FillMetadata is internal so that
 * WebCheckboxDescriptionMetadata can start from these same keys.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebCheckboxBaseDescriptionMetadata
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

	        context.MarkSeen( _metadata );
			// These two registrations run only when the context did not already have this
			// metadata.
			WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register( context );
			VoidEventArgsDescriptionMetadata.Register( context );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			metadata["__qualifiedNameTS"] = "String:CheckboxBase";
			metadata["__tagNameWC"] = "String:igc-checkbox-base";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Value"] = "String";
			metadata["Checked"] = "Boolean";
			// A string-union property is spread over three keys: the type itself, "@stringUnion"
			// listing WebComponents and React separated by ";", and "@names" listing Before and
			// After.
			metadata["LabelPosition"] = "ExportedType:string:CheckboxBaseLabelPosition";
			metadata["LabelPosition@stringUnion"] = "WebComponents;React";
			metadata["LabelPosition@names"] = "Before;After";
			metadata["Disabled"] = "Boolean";
			metadata["Required"] = "Boolean";
			metadata["Name"] = "String";
			metadata["Invalid"] = "Boolean";
			// Event keys use the Ref property names; the text after "EventRef::" is the plain
			// event name, for example change.
			metadata["ChangeRef"] = "EventRef::change";
			metadata["FocusRef"] = "EventRef::focus";
			metadata["BlurRef"] = "EventRef::blur";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "WebCheckboxBase", () => new WebCheckboxBaseDescription() );
			context.Register( "WebCheckboxBase", _metadata );
		}
	}
}
