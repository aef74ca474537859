/*
 * Registers WebPageEventArgs with a TypeDescriptionContext. The descriptor dictionary is static
 * and is filled only on the first call. Within a context, HasMetadata cuts short repeat work. On a
 * first visit, the dictionary is marked seen and the detail type is registered, and then the
 * constructor and dictionary are registered under WebPageEventArgs.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPageEventArgsDescriptionMetadata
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
			// Marking before the nested registration means a re-entrant registration of this type
			// returns at the check above instead of recursing.
			context.MarkSeen(_metadata);
			Infragistics.Controls.Description.WebPageEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PageEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPageEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPageEventArgs", () => { return new Infragistics.Controls.Description.WebPageEventArgsDescription(); });
			context.Register("WebPageEventArgs", _metadata);
		}
	}
}
