/*
 * Describes the dimensions-change event args to a TypeDescriptionContext. On a context's first
 * sight of this table it registers the detail metadata, which in turn registers pivot dimension
 * metadata, so one Register call brings in the whole chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDimensionsChangeEventArgsDescriptionMetadata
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
			
			// The detail chain runs only on a context's first visit, after the mark.
			context.MarkSeen(_metadata);
			WebDimensionsChangeDetailDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:DimensionsChangeEventArgs";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							metadata["__marshalByValue"] = "Boolean";
							// Detail is recorded as the exported WebDimensionsChangeDetail type,
							// the same key the detail metadata registers under.
							metadata["Detail"] = "ExportedType:WebDimensionsChangeDetail";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChangeEventArgs", () => new WebDimensionsChangeEventArgsDescription());
			context.Register("WebDimensionsChangeEventArgs", _metadata);
		}
	}
}
