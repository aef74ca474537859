/*
 * Fills the CellInfoDescription entries and then this type's three, and registers them under
 * SectionHeaderCellInfo with a factory for new instances.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SectionHeaderCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return ;
			}

			context.MarkSeen(_metadata);
			
		}

		 internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["ResolvedText"] = "String";
			metadata["ResolvedSummaryText"] = "String";
			// The description stores SummaryDisplayMode as a plain string, and its setter accepts
			// any value. The @names entry lists the five names this metadata allows: List, Cells,
			// RowTop, RowBottom and None.
			metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
			metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SectionHeaderCellInfo", () => {
				return new SectionHeaderCellInfoDescription();

			});
	
			context.Register("SectionHeaderCellInfo", _metadata);
			return ;
		}
	}
}
