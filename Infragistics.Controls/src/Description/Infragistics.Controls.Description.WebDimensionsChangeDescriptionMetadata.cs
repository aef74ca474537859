/*
 * Fills a shared table describing the dimensions-change object and registers it, with a factory,
 * under the key WebDimensionsChange. The first time a context sees the table, pivot dimension
 * metadata is registered too, since Dimensions holds those descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDimensionsChangeDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// Only the dependency step is skipped for a context that already has the table; the
			// caller still registers this type.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
			WebPivotDimensionDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:DimensionsChange";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							// Unlike the Detail variant, this one is flagged as a plain object
							// rather than marshalled by value.
							metadata["__isPlainObject"] = "Boolean";
							metadata["__skipSuffix"] = "Boolean";
							metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
							metadata["DimensionCollectionType"] = "ExportedType:string:PivotDimensionType";
							metadata["DimensionCollectionType@names"] = "Row;Column;Filter";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChange", () => new WebDimensionsChangeDescription());
			context.Register("WebDimensionsChange", _metadata);
		}
	}
}
