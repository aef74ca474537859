/*
 * Fills and registers the table for the display-density base element under
 * WebDisplayDensityBaseElement. One static dictionary is shared across contexts, and the
 * density-changed event-args metadata is registered on a context's first sight of it. Its entries
 * match the base description's except for the qualified name and the event name, and no
 * __skipSuffix entry is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDisplayDensityBaseElementDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// A repeat visit returns before the event-args registration, and Register then
			// registers the constructor and table again.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
			WebDensityChangedEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:DisplayDensityBaseElement";
							// The tag name is the same one the base description records.
							metadata["__tagNameWC"] = "String:igc-display-density-base";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							metadata["DisplayDensity"] = "ExportedType:string:DisplayDensity";
							metadata["DisplayDensity@stringUnion"] = "WebComponents;React";
							metadata["DisplayDensity@names"] = "Comfortable;Cosy;Compact";
							metadata["OnDensityChangedRef"] = "EventRef::onDensityChanged:customEvent";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDisplayDensityBaseElement", () => new WebDisplayDensityBaseElementDescription());
			context.Register("WebDisplayDensityBaseElement", _metadata);
		}
	}
}
