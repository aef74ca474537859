/*
 * Registers SectionHeader metadata and a factory for new SectionHeaderDescription objects. The
 * dictionary is built once, from the DefinitionBaseDescription entries plus this type's own.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SectionHeaderDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already reports this dictionary gets no second MarkSeen call.
			if (context.HasMetadata(_metadata))
			{
				return ;
			}

			context.MarkSeen(_metadata);
			
		}

		 internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["SelectedBackground"] = "Brush";
			metadata["ActualSelectedBackground"] = "Brush";
			// Each padding is described as Number:int, matching the int properties on
			// SectionHeaderDescription.
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
			metadata["IsCollapsable"] = "Boolean";
			// Same descriptor and @names list as in SectionHeaderCellInfoDescriptionMetadata, so
			// the two must change together.
			metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
			metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SectionHeader", () => {
				return new SectionHeaderDescription();

			});
	
			context.Register("SectionHeader", _metadata);
			return ;
		}
	}
}
