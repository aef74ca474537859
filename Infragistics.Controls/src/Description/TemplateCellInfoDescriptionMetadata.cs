/*
 * Registers TemplateCellInfo. FillMetadata copies the CellInfo entries and adds ValueRef.
 * EnsureMetadata caches the resulting table statically on the first call, and Register adds a
 * constructor and the table. The TemplateHeaderCellInfo metadata starts from this same
 * FillMetadata.
 */
namespace Infragistics.Controls.Description {

public class TemplateCellInfoDescriptionMetadata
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
		CellInfoDescriptionMetadata.FillMetadata(metadata);
		// The value string is stored as written; ValueRef is the only key added here.
		metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
	}

	/// <summary>Registers the TemplateCellInfoDescription type to be known as TemplateCellInfo</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("TemplateCellInfo", delegate () { return new TemplateCellInfoDescription(); });
		context.Register("TemplateCellInfo", _metadata);
	}
}

}
