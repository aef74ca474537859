/*
 * Builds and registers the metadata map for the data value-changed event args description. The map
 * is filled once into a static field. EnsureMetadata consults the context before MarkSeen, and
 * Register then adds the constructor and the map under "WebComponentDataValueChangedEventArgs".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebComponentDataValueChangedEventArgsDescriptionMetadata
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
			{
				return;
				
			}

			context.MarkSeen(_metadata);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Unlike the bool and date variants, this map has no "__marshalByValue" entry.
			metadata["__qualifiedNameTS"] = "String:ComponentDataValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// Detail is an object property, so its type tag is "Unknown" rather than a concrete
			// type.
			metadata["Detail"] = "Unknown";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebComponentDataValueChangedEventArgs", () => new WebComponentDataValueChangedEventArgsDescription());

			context.Register("WebComponentDataValueChangedEventArgs", _metadata);
		}
	}
}
