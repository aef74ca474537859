/*
 * Builds and registers the metadata for a group-by record, along with the types its properties
 * name: the sorting expression, the record type itself and the column. FillMetadata sets the
 * naming and import entries and one type string per property. EnsureMetadata caches the table in a
 * static field and registers those dependencies.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGroupByRecordDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if ( _metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if ( context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen( _metadata);

			WebSortingExpressionDescriptionMetadata.Register( context);
			// The record refers to its own type through GroupParent and Groups. MarkSeen has
			// already run for this dictionary, so the nested EnsureMetadata reaches the
			// HasMetadata check with the mark already set.
			WebGroupByRecordDescriptionMetadata.Register( context);
			WebColumnDescriptionMetadata.Register( context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
                metadata["__qualifiedNameTS"] = @"String:GroupByRecord";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
                metadata["__skipSuffix"] = @"Boolean";
			metadata["Expression"] = "ExportedType:WebSortingExpression";
			metadata["Level"] = "Number:double";
                // RecordsRef is typed as a DataRef over object rather than a plain String, with
                // Records named in the leading parentheses.
                metadata["RecordsRef"] = @"(w:Records,wf:Records)DataRef:object";
			metadata["Value"] = "Unknown";
			metadata["GroupParent"] = "ExportedType:WebGroupByRecord";
			metadata["Groups"] = "Array:WebGroupByRecordDescription:GroupByRecord";
			metadata["Height"] = "Number:double";
			metadata["Column"] = "ExportedType:WebColumn";

		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupByRecord", () => { return new WebGroupByRecordDescription(); });
			context.Register("WebGroupByRecord", _metadata);
		}
	}
}
