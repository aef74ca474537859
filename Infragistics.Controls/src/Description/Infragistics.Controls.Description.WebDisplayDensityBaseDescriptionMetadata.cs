/*
 * Records the display-density base type for code generators, with DisplayDensity as a string
 * limited to three listed names and DensityChangedRef as a custom event. The table is filled once
 * and shared across contexts. A context's first registration also registers the density-changed
 * event-args metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDisplayDensityBaseDescriptionMetadata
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
			WebDensityChangedEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:DisplayDensityBase";
							metadata["__tagNameWC"] = "String:igc-display-density-base";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							metadata["__skipSuffix"] = "Boolean";
							metadata["DisplayDensity"] = "ExportedType:string:DisplayDensity";
							// @stringUnion lists WebComponents and React, and @names lists the
							// three density values, separated by semicolons as in the other
							// entries.
							metadata["DisplayDensity@stringUnion"] = "WebComponents;React";
							metadata["DisplayDensity@names"] = "Comfortable;Cosy;Compact";
							// The :customEvent suffix sets this event reference apart from plain
							// EventRef entries such as the dialog's closing and closed.
							metadata["DensityChangedRef"] = "EventRef::densityChanged:customEvent";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDisplayDensityBase", () => new WebDisplayDensityBaseDescription());
			context.Register("WebDisplayDensityBase", _metadata);
		}
	}
}
