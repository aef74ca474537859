/*
 * Builds the property-to-type-string table for NumericCellInfo once per process and registers it,
 * together with a constructor, on a TypeDescriptionContext. Register runs EnsureMetadata first, so
 * the table exists before it is handed to the context.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class NumericCellInfoDescriptionMetadata
	{
        static Dictionary<string,string> _metadata;

        /// <summary>
        /// The static table is filled on the first call only and reused for every context. MarkSeen
        /// is called only when HasMetadata reports false.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
        	if (_metadata == null)
            {
                _metadata = new Dictionary<string,string>();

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
			// The base entries go in first. The indexer assignments below then replace any base
			// entry with the same key instead of throwing.
			CellInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["NumericValue"] = "Number:double";
			metadata["HasDecimalValue"] = "Boolean";
			metadata["FormatStringOverride"] = "String";
			metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
			metadata["NegativePrefix"] = "String";
			metadata["PositivePrefix"] = "String";
			metadata["NegativeSuffix"] = "String";
			metadata["PositiveSuffix"] = "String";
			metadata["MaxFractionDigits"] = "Number:int";
			metadata["MinFractionDigits"] = "Number:int";
			metadata["MinIntegerDigits"] = "Number:int";
			metadata["ShowGroupingSeparator"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);

			context.RegisterDescriptionConstructor("NumericCellInfo", () => new NumericCellInfoDescription() );

            context.Register("NumericCellInfo", _metadata);
        }
	}
}
