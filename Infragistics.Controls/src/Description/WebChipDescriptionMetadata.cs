/*
 * Builds and registers WebChip's metadata with a factory for WebChipDescription. On the first pass
 * for a context, it also registers one event-argument description type.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebChipDescriptionMetadata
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
			// Only the bool-value-changed argument type is registered here; the checkbox base also
			// registers VoidEventArgs.
			WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register( context );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			metadata["__qualifiedNameTS"] = "String:Chip";
			metadata["__tagNameWC"] = "String:igc-chip";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Disabled"] = "Boolean";
			metadata["Removable"] = "Boolean";
			metadata["Selectable"] = "Boolean";
			metadata["Selected"] = "Boolean";
			metadata["Variant"] = "ExportedType:string:ChipVariant";
			// "@stringUnion" lists WebComponents and React separated by ";", and the "@names"
			// value below lists five names the same way.
			metadata["Variant@stringUnion"] = "WebComponents;React";
			metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
			// Size has an "@names" entry but no "@stringUnion" entry, unlike Variant.
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			metadata["Size@names"] = "Large;Small;Medium";
			metadata["RemoveRef"] = "EventRef::remove";
			metadata["SelectRef"] = "EventRef::select";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			// "WebChip" equals WebChipDescription.Type, so the constructor and metadata line up
			// under one name.
			context.RegisterDescriptionConstructor( "WebChip", () => new WebChipDescription() );
			context.Register( "WebChip", _metadata );
		}
	}
}
