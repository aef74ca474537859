/*
 * Builds, once, a shared table mapping DataSourceSpecialRow member names to type strings, then
 * registers it with a TypeDescriptionContext along with a factory for new descriptions. The
 * summary result metadata the table refers to is registered first, unless the context has already
 * seen this table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Contains methods and fields required to register knowledge about types and their interaction with the designers.
    /// </summary>
	public class DataSourceSpecialRowDescriptionMetadata
	{
        /// <summary>
        /// Created on the first EnsureMetadata call and shared by every context.
        /// </summary>
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returning here when the context already knows this table stops repeated or cyclic
			// registration of dependent types.
			if (context.HasMetadata(_metadata))
				return;

		    context.MarkSeen(_metadata);


			DataGridSummaryResultDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__marshalByValue"] = "Boolean";

			metadata["RowType"                 ] = "ExportedType:string:DataSourceRowType";
			// Semicolon-separated member names for RowType.
			metadata["RowType@names"           ] = "Normal;SectionHeader;SectionFooter;ShiftedRow;SummaryRowRoot;SummaryRowSection;Custom";
			metadata["TargetRow"               ] = "Unknown";
			metadata["Level"                   ] = "Number:int";
			// The elements are described by DataGridSummaryResultDescription, which is why
			// EnsureMetadata registers that type.
			metadata["SummaryResults"          ] = "Array:DataGridSummaryResultDescription:ISummaryResult";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataSourceSpecialRow", () => new DataSourceSpecialRowDescription());

			context.Register("DataSourceSpecialRow", _metadata );
		}
	}
}
