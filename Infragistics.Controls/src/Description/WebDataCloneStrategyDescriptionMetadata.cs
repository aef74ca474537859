/*
 * Builds and registers metadata for the data clone strategy description, which has no property
 * entries. The entries are packaging and naming keys, including grids package import paths and
 * "__isPlainObject". The map is filled once into a static field. Register adds the constructor and
 * the map under "WebDataCloneStrategy" after EnsureMetadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebDataCloneStrategyDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = "String:DataCloneStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			// Two import paths are set: an override path ending in "/combined", and a separate
			// path for type imports.
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Together with "__skipSuffix", this flag is set here but is not among the keys in the
			// event-args maps.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebDataCloneStrategy", () => new WebDataCloneStrategyDescription());

			context.Register("WebDataCloneStrategy", _metadata);
		}
	}
}
