/*
 * Registers the GridColumnPinOptions table and a constructor that creates a
 * GridColumnPinOptionsDescription for that name. The table is built once from the simple section
 * base entries plus the two pin captions.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class GridColumnPinOptionsDescriptionMetadata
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
			// A first visit only marks the table; no dependent metadata is registered.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Gives 28 keys: the 24 base entries, Caption and ShowCaption, then PinLeftCaption and
			// PinRightCaption.
			GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["PinLeftCaption"] = "String";
			metadata["PinRightCaption"] = "String";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridColumnPinOptions", () => { return new GridColumnPinOptionsDescription(); });
			context.Register("GridColumnPinOptions", _metadata);
		}
	}
}
