/*
 * Registers the WebPageCancellableEventArgs type with a TypeDescriptionContext. The static
 * dictionary is filled with descriptor strings only once. A context that has not seen the type
 * also gets the detail type registered, and Register then adds a constructor and the dictionary
 * under the type name.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPageCancellableEventArgsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// The Detail descriptor names WebPageCancellableEventArgsDetail, so that type is
			// registered alongside this one.
			Infragistics.Controls.Description.WebPageCancellableEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPageCancellableEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata must run first: it creates _metadata, which would still be null here
			// on the first call otherwise.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPageCancellableEventArgs", () => { return new Infragistics.Controls.Description.WebPageCancellableEventArgsDescription(); });
			context.Register("WebPageCancellableEventArgs", _metadata);
		}
	}
}
