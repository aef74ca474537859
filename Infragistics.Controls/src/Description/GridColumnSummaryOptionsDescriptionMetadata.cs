/*
 * Registers the GridColumnSummaryOptions table and a constructor that creates a
 * GridColumnSummaryOptionsDescription for that name. The table starts from the section base
 * entries, not the simple section base, so it has no Caption or ShowCaption keys. The summary keys
 * are added after the base entries.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class GridColumnSummaryOptionsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata is null)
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
			// Yields the 24 base entries plus eight summary entries, counting the two @names keys.
			GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["SummaryCaption"] = "String";
			metadata["SummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["SummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualSummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualSummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			// Typed Number:int, matching the int ActiveCount property.
			metadata["ActiveCount"] = "Number:int";
			metadata["SummaryListTextColor"] = "Brush";
			metadata["SummaryListBackground"] = "Brush";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridColumnSummaryOptions", () => { return new GridColumnSummaryOptionsDescription(); });
			context.Register("GridColumnSummaryOptions", _metadata);
		}
	}
}
