/*
 * Builds a table of property names and their types for the value-info description, and registers
 * it with a TypeDescriptionContext under "DataLegendSeriesValueInfo" together with a factory.
 * Register is the entry point. It first makes sure the shared static table exists, then passes the
 * factory and the table to the context. The table is filled on first use and reused for later
 * contexts.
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
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.ComponentModel;
	
	public class DataLegendSeriesValueInfoDescriptionMetadata
	{
		/// <summary>
		/// All contexts share this table. It stays null until the first Register call fills it.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// If a context already holds this table, it is left as it is. Otherwise it is marked
			// as seen. Register goes on to register the table in both cases.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// The summary column metadata also calls this, which puts these same entries into its own
		/// dictionary.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["Value"] = @"Number:double";
            metadata["ValueNegativePrefix"] = @"String";
            metadata["ValueNegativeSuffix"] = @"String";
            metadata["ValuePositivePrefix"] = @"String";
            metadata["ValuePositiveSuffix"] = @"String";
            metadata["FormatWithSeriesColor"] = @"Boolean";
            metadata["FormatMinFractions"] = @"Number:int";
            metadata["FormatMaxFractions"] = @"Number:int";
            metadata["FormatUsePositiveColor"] = @"Boolean";
            metadata["FormatUseNegativeColor"] = @"Boolean";
            metadata["FormatAllowCurrency"] = @"Boolean";
            metadata["FormatAllowPercent"] = @"Boolean";
            metadata["FormatAllowDecimal"] = @"Boolean";
            metadata["FormatAllowInteger"] = @"Boolean";
            metadata["FormatAllowAbbreviation"] = @"Boolean";
            metadata["ValueType"] = @"ExportedType:string:DataLegendSeriesValueType";
            // The @names key lists the strings ValueType may hold, separated by semicolons.
            metadata["ValueType@names"] = @"Value;Low;High;Open;Close;TypicalPrice;Average;Range;Volume;Change;Angle;Radius;Fill;XValue;YValue;Summary";
            metadata["Index"] = @"Number:int";
            metadata["OrderIndex"] = @"Number:int";
            metadata["IsExcludeByDefault"] = @"Boolean";
            metadata["AllowUnits"] = @"Boolean";
            metadata["AllowLabels"] = @"Boolean";
            metadata["MemberPath"] = @"String";
            metadata["MemberLabel"] = @"String";
            metadata["MemberSymbol"] = @"String";
            metadata["MemberUnit"] = @"String";
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the factory makes a new instance. The key matches the Type string of
            // that description.
            context.RegisterDescriptionConstructor("DataLegendSeriesValueInfo", () => new DataLegendSeriesValueInfoDescription());
            context.Register("DataLegendSeriesValueInfo", _metadata);
        }
        
	}
}
