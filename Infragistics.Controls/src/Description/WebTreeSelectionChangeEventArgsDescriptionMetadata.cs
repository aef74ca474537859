/*
 * Registers the WebTreeSelectionChangeEventArgs description type. Its metadata dictionary, built
 * once into a static field, maps the Detail property and the type-level "__" flags to type tags. A
 * constructor delegate creates new instances. Registering it also registers the detail type's
 * metadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebTreeSelectionChangeEventArgsDescriptionMetadata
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

			// Marking comes before the dependency call. If HasMetadata reports what MarkSeen
			// recorded, a chain of registrations that leads back here returns early.
			context.MarkSeen(_metadata);
			WebTreeSelectionChangeDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeSelectionChangeEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebTreeSelectionChangeDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeSelectionChangeEventArgs", () => { return new WebTreeSelectionChangeEventArgsDescription(); });
			context.Register("WebTreeSelectionChangeEventArgs", _metadata);
		}
	}
}
