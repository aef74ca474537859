/*
 * Registers WebValuesChangeEventArgs as the top of a chain. Its first visit to a context registers
 * WebValuesChangeDetailDescriptionMetadata, which in turn registers the pivot value metadata. The
 * dictionary names Detail as an ExportedType of WebValuesChangeDetail and shares the grids package
 * and import entries with the detail type.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebValuesChangeEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			// Marked before descending. If HasMetadata reports what MarkSeen recorded, a nested
			// path back to this type stops at the early return.
			context.MarkSeen(_metadata);
			WebValuesChangeDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ValuesChangeEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebValuesChangeDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebValuesChangeEventArgs", () => { return new WebValuesChangeEventArgsDescription(); });
			context.Register("WebValuesChangeEventArgs", _metadata);
		}
	}
}
