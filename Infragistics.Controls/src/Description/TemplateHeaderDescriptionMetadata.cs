/*
 * Registers TemplateHeader. Its table is the Header entries plus CellUpdatingRef, built once into
 * the static field. EnsureMetadata also registers TemplateHeaderCellUpdatingEventArgs, so one
 * Register call covers both the header and its event-args description.
 */
namespace Infragistics.Controls.Description {

public class TemplateHeaderDescriptionMetadata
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
		    // Placed after MarkSeen and the early return, so the event-args registration runs only
		    // when HasMetadata reported this table as unknown.
		    TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
		}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		HeaderDescriptionMetadata.FillMetadata(metadata);
		metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
	}

	/// <summary>Registers the TemplateHeaderDescription type to be known as TemplateHeader</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("TemplateHeader", delegate () { return new TemplateHeaderDescription(); });
		context.Register("TemplateHeader", _metadata);
	}
}

}
