/*
 * Builds and registers the metadata map for the bool value-changed event args description.
 * Register first calls EnsureMetadata, then registers a constructor for the description under
 * "WebComponentBoolValueChangedEventArgs", then registers the map under that same key. The map is
 * built once into a static field and reused by later calls, including calls with other contexts.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebComponentBoolValueChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// When the context already reports this map, the method returns before MarkSeen.
			if (context.HasMetadata(_metadata))
			{
				return;
				
			}

			context.MarkSeen(_metadata);
			
		}

		/// <summary>
		/// Values are type tags rather than data. For example, "Detail" maps to "Boolean" to match
		/// the bool property.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ComponentBoolValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "Boolean";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebComponentBoolValueChangedEventArgs", () => new WebComponentBoolValueChangedEventArgsDescription());

			context.Register("WebComponentBoolValueChangedEventArgs", _metadata);
		}
	}
}
