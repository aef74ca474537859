/*
 * Builds a string-to-string table describing the density-change event detail, once per process.
 * Register hands that table, with a factory for the description object, to a
 * TypeDescriptionContext. Because Register calls EnsureMetadata first, the shared table is always
 * filled before any context receives it, and every context is given the same Dictionary instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDensityChangedEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// A context that already holds this table returns here, but Register still registers
			// the constructor and table afterwards.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
				// The base entries go in first, so any key set below replaces the inherited value
				// rather than the reverse.
				WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
					metadata["__qualifiedNameTS"] = "String:DensityChangedEventArgsDetail";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							metadata["__marshalByValue"] = "Boolean";
							metadata["__skipSuffix"] = "Boolean";
							metadata["OldDensity"] = "ExportedType:string:DisplayDensity";
							metadata["OldDensity@stringUnion"] = "WebComponents;React";
							metadata["OldDensity@names"] = "Comfortable;Cosy;Compact";
							metadata["NewDensity"] = "ExportedType:string:DisplayDensity";
							metadata["NewDensity@stringUnion"] = "WebComponents;React";
							metadata["NewDensity@names"] = "Comfortable;Cosy;Compact";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDensityChangedEventArgsDetail", () => new WebDensityChangedEventArgsDetailDescription());
			context.Register("WebDensityChangedEventArgsDetail", _metadata);
		}
	}
}
