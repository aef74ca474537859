/*
 * Builds the dimensions-change detail's type table once per process and registers it with a
 * constructor under WebDimensionsChangeDetail. It is reached either directly or from the
 * event-args metadata. Either way, the first time a context sees it, it also pulls in pivot
 * dimension metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDimensionsChangeDetailDescriptionMetadata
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
			
			// Marking comes before the pivot dimension registration, so any path from there back
			// to this table reaches the HasMetadata check only after the mark.
			context.MarkSeen(_metadata);
			WebPivotDimensionDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
					metadata["__qualifiedNameTS"] = "String:DimensionsChangeDetail";
							metadata["__packageNameWC"] = "String:grids";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
							metadata["__marshalByValue"] = "Boolean";
							metadata["__skipSuffix"] = "Boolean";
							metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
							metadata["DimensionCollectionType"] = "ExportedType:string:PivotDimensionType";
							// Row, Column and Filter are the names listed for the
							// PivotDimensionType string.
							metadata["DimensionCollectionType@names"] = "Row;Column;Filter";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChangeDetail", () => new WebDimensionsChangeDetailDescription());
			context.Register("WebDimensionsChangeDetail", _metadata);
		}
	}
}
