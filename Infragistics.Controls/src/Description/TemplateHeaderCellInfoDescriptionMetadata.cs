/*
 * Registers TemplateHeaderCellInfo with a table built from the TemplateCellInfo entries, so it
 * also carries ValueRef, plus IsFilterUIVisible as a Boolean. EnsureMetadata fills the static
 * table on its first call. Register then installs a constructor and the table under
 * TemplateHeaderCellInfo.
 */
namespace Infragistics.Controls.Description {

public class TemplateHeaderCellInfoDescriptionMetadata
{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata (TypeDescriptionContext context)
		{
		    if (_metadata == null)
		    {
		        _metadata = new System.Collections.Generic.Dictionary<string, string>();
		        FillMetadata(_metadata);
		    }

		    if (context.HasMetadata(_metadata))
		    {
		        return;
		    }
		    context.MarkSeen(_metadata);
		}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		// Called first, so the key added next can overwrite any inherited entry with the same
		// name.
		TemplateCellInfoDescriptionMetadata.FillMetadata(metadata);
		metadata["IsFilterUIVisible"] = "Boolean";
	}

	/// <summary>Registers the TemplateHeaderCellInfoDescription type to be known as TemplateHeaderCellInfo</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("TemplateHeaderCellInfo", delegate () { return new TemplateHeaderCellInfoDescription(); });
		context.Register("TemplateHeaderCellInfo", _metadata);
	}
}

}
