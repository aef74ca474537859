/*
 * Builds WebCellType's metadata once per process and registers it with a context, along with a
 * factory for WebCellTypeDescription. On the first EnsureMetadata call for a context that lacks
 * this metadata, it marks the metadata seen and then registers the five description types its
 * properties refer to.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class WebCellTypeDescriptionMetadata
	{
	    private static Dictionary<string, string> _metadata;
	    static void EnsureMetadata(TypeDescriptionContext context)
	    {
	        if (_metadata == null)
	        {
	            _metadata = new Dictionary<string, string>();
	            FillMetadata( _metadata );
	        }

	        // A repeated Register for the same context skips MarkSeen and the five dependent
	        // registrations, but it still reaches RegisterDescriptionConstructor and
	        // context.Register.
	        if (context.HasMetadata( _metadata ))
	        {
	            return;
	        }

	        context.MarkSeen( _metadata );
			// These five calls line up with the five "ExportedType:" entries below: Column, Row,
			// Grid, Id and Validation.
			WebColumnDescriptionMetadata.Register( context );
			WebRowTypeDescriptionMetadata.Register( context );
			WebGridBaseDirectiveDescriptionMetadata.Register( context );
			WebGridCellIdentifierDescriptionMetadata.Register( context );
			WebGridValidationStateDescriptionMetadata.Register( context );
		}

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			metadata["__qualifiedNameTS"] = "String:CellType";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// __manageCollectionInMarkup appears here and in none of the other metadata in this
			// group.
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Value"] = "Unknown";
			metadata["EditValue"] = "Unknown";
			metadata["Selected"] = "Boolean";
			metadata["Active"] = "Boolean";
			metadata["Editable"] = "Boolean";
			metadata["EditMode"] = "Boolean";
			metadata["Column"] = "ExportedType:WebColumn";
			metadata["Row"] = "ExportedType:WebRowType";
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
			metadata["Id"] = "ExportedType:WebGridCellIdentifier";
			// CellID is "Unknown" because its C# type is object, unlike Id, which is an exported
			// description type.
			metadata["CellID"] = "Unknown";
			metadata["Validation"] = "ExportedType:WebGridValidationState";
			metadata["Readonly"] = "Boolean";
			metadata["Title"] = "Unknown";
			metadata["Width"] = "String";
			metadata["VisibleColumnIndex"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "WebCellType", () => new WebCellTypeDescription() );
			context.Register( "WebCellType", _metadata );
		}
	}
}
