/*
 * Registers TemplateSectionHeaderCellInfo with a TypeDescriptionContext using a lazily built
 * static dictionary that adds no keys beyond the section header cell info entries. Register must
 * call EnsureMetadata first, because _metadata stays null until then and would otherwise reach
 * context.Register as null.
 */
using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class TemplateSectionHeaderCellInfoDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			SectionHeaderCellInfoDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TemplateSectionHeaderCellInfo", () => new TemplateSectionHeaderCellInfoDescription());
			context.Register("TemplateSectionHeaderCellInfo", _metadata);
		}

	}
}
