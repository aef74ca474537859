/*
 * Builds and registers WebChildGridRow's metadata. Unlike the other grid types here, it also
 * carries a __tagNameWC entry alongside __packageNameWC. On first registration in a context, it
 * pulls in WebRowIsland for the Layout property.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebChildGridRowDescriptionMetadata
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
			// Reached only when the context lacked this metadata, and only after MarkSeen, so
			// repeated Register calls do not repeat it.
			WebRowIslandDescriptionMetadata.Register( context );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			metadata["__qualifiedNameTS"] = "String:ChildGridRow";
			metadata["__tagNameWC"] = "String:igc-child-grid-row";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// "ExportedType:WebRowIsland" names the key of the type registered above.
			metadata["Layout"] = "ExportedType:WebRowIsland";
			metadata["Data"] = "Unknown";
			// "Number:double" matches the double field; an index of 2 is stored as 2.0.
			metadata["Index"] = "Number:double";
			metadata["Expanded"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "WebChildGridRow", () => new WebChildGridRowDescription() );
			context.Register( "WebChildGridRow", _metadata );
		}
	}
}
