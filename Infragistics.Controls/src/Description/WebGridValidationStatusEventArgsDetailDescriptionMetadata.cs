/*
 * Describes the validation status event detail to a TypeDescriptionContext. Status is a string
 * union of VALID and INVALID, and Owner refers to the grid directive type. EnsureMetadata fills
 * the static table once and registers the grid directive type after marking this table. As a
 * result, the context knows Owner's type before this detail type is registered.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridValidationStatusEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if ( _metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if ( context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen( _metadata);

			WebGridBaseDirectiveDescriptionMetadata.Register( context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
                metadata["__qualifiedNameTS"] = @"String:GridValidationStatusEventArgsDetail";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
                metadata["__marshalByValue"] = @"Boolean";
                metadata["__skipSuffix"] = @"Boolean";
				// Uses the same Status encoding as the validation state metadata: a string export
				// type plus @stringUnion and @names lists, each separated by semicolons.
				metadata["Status"] = "ExportedType:string:ValidationStatus";
				metadata["Status@stringUnion"] = "WebComponents;React";
				metadata["Status@names"] = "VALID;INVALID";
			metadata["Owner"] = "ExportedType:WebGridBaseDirective";

		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridValidationStatusEventArgsDetail", () => { return new WebGridValidationStatusEventArgsDetailDescription(); });
			context.Register("WebGridValidationStatusEventArgsDetail", _metadata);
		}
	}
}
