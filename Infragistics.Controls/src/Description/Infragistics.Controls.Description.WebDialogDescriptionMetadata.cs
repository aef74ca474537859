/*
 * Describes the dialog component to a TypeDescriptionContext. A static table of property types,
 * event references and import data is filled on first use, shared by all contexts, and then
 * registered with a factory for WebDialogDescription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDialogDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
			// Runs only the first time a context sees this table, so VoidEventArgs metadata is
			// registered once per context, after this table is marked seen.
			VoidEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:Dialog";
							metadata["__tagNameWC"] = "String:igc-dialog";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
							metadata["KeepOpenOnEscape"] = "Boolean";
							metadata["CloseOnOutsideClick"] = "Boolean";
							metadata["HideDefaultAction"] = "Boolean";
							metadata["Open"] = "Boolean";
							metadata["Title"] = "String";
							metadata["ReturnValue"] = "String";
							// Entries of the form EventRef::name tie a Ref property to a client
							// event name, here closing and closed.
							metadata["ClosingRef"] = "EventRef::closing";
							metadata["ClosedRef"] = "EventRef::closed";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDialog", () => new WebDialogDescription());
			context.Register("WebDialog", _metadata);
		}
	}
}
