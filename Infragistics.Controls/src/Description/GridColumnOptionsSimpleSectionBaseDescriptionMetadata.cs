/*
 * Registers the GridColumnOptionsSimpleSectionBase table, which is the section base entries plus
 * Caption as String and ShowCaption as Boolean. It registers no constructor and no dependent
 * metadata.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class GridColumnOptionsSimpleSectionBaseDescriptionMetadata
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
			// Filling through the section base keeps the chain intact: the result holds the 24
			// base entries followed by the two caption keys, 26 in all.
			GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["Caption"] = "String";
			metadata["ShowCaption"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("GridColumnOptionsSimpleSectionBase", _metadata);
		}
	}
}
