/*
 * Registers SectionFooter metadata, which is just the DefinitionBaseDescription entries because
 * the footer adds none, together with a factory returning a new SectionFooterDescription. The
 * static dictionary is filled on first use, and each context that lacks it is marked seen.
 */
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SectionFooterDescriptionMetadata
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
			
				
			
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SectionFooter", () => {
				return new SectionFooterDescription();

			});
	
			context.Register("SectionFooter", _metadata);
			return ;
		}
	}
}
