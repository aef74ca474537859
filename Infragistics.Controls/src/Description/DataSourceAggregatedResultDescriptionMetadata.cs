/*
 * Registers the aggregated-result description under "DataSourceAggregatedResult". Register builds
 * the static property table on first use and marks it seen on the context if the context does not
 * have it yet. It then registers a factory and the table.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Primitives;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.ComponentModel;
	
	public class DataSourceAggregatedResultDescriptionMetadata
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
            // Lists the description's static marshal-by-value flag next to its instance
            // properties, typed as Boolean.
            metadata["__marshalByValue"] = @"Boolean";
            metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
            metadata["TransactionType"] = @"ExportedType:string:TransactionType";
            // The allowed TransactionType strings, separated by semicolons, are Add, Update and
            // Delete.
            metadata["TransactionType@names"] = @"Add;Update;Delete";
            // Keys holds an array of strings, matching the string[] property.
            metadata["Keys"] = @"Array:string";
            metadata["ValuesRef"] = @"(w:Values,wf:Values)DataRef:object";
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceAggregatedResult", () => new DataSourceAggregatedResultDescription());
            context.Register("DataSourceAggregatedResult", _metadata);
        }
        
	}
}
