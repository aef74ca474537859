/*
 * Builds and registers WebCellTemplateContext's metadata. The first time a context sees it, this
 * class also pulls in WebCellType, the type of the Cell property. WebCellType in turn registers
 * the column, row, grid, identifier and validation types, so one call here fans out across the
 * grid descriptions.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebCellTemplateContextDescriptionMetadata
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
			// Runs only after MarkSeen, so a context that already has this metadata does not
			// repeat the WebCellType registration.
			WebCellTypeDescriptionMetadata.Register( context );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			metadata["__qualifiedNameTS"] = "String:CellTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Pairs with the private static __marshalByValue field on
			// WebCellTemplateContextDescription.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "Unknown";
			metadata["AdditionalTemplateContext"] = "Unknown";
			// The ExportedType value names the registered type key WebCellType, not the C# class
			// name WebCellTypeDescription.
			metadata["Cell"] = "ExportedType:WebCellType";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "WebCellTemplateContext", () => new WebCellTemplateContextDescription() );
			context.Register( "WebCellTemplateContext", _metadata );
		}
	}
}
