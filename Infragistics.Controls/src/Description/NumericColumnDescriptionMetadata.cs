/*
 * Builds the NumericColumn type table once, from the DataGridColumn entries plus this column's
 * own, and registers it and a constructor on a TypeDescriptionContext. Register calls
 * EnsureMetadata before using the static table, so the table is never null when passed to
 * context.Register.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class NumericColumnDescriptionMetadata
	{
        static Dictionary<string,string> _metadata;

        /// <summary>
        /// The first call allocates and fills the shared table, and later calls reuse it. MarkSeen
        /// runs only for a context whose HasMetadata returns false.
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
			// Base entries go in first, so the assignments below win on any shared key; indexer
			// assignment replaces a duplicate rather than throwing.
			DataGridColumnDescriptionMetadata.FillMetadata(metadata);

			metadata["NegativePrefix"] = "String";
			metadata["PositivePrefix"] = "String";
			metadata["NegativeSuffix"] = "String";
			metadata["PositiveSuffix"] = "String";
			metadata["MaxFractionDigits"] = "Number:int";
			metadata["MinFractionDigits"] = "Number:int";
			metadata["MinIntegerDigits"] = "Number:int";
			metadata["ShowGroupingSeparator"] = "Boolean";
			metadata["FormatString"] = "String";
			metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
			metadata["EditorType"] = "ExportedType:string:EditorType";
			// A key containing @ cannot match a C# property name. Each such key sits next to the
			// entry for the property whose name comes before the @.
			metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
			metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
			metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["EditorTextField"] = "String";
			metadata["EditorValueField"] = "String";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);

			context.RegisterDescriptionConstructor("NumericColumn", () => new NumericColumnDescription() );

            context.Register("NumericColumn", _metadata);
        }
	}
}
