/*
 * Registers TemplateSectionHeader. FillMetadata copies the SectionHeader entries and adds
 * CellUpdatingRef as an EventRef entry. EnsureMetadata caches that table statically, and Register
 * installs a constructor and the table. EnsureMetadata also registers
 * TemplateSectionHeaderCellUpdatingEventArgs, so the two are registered together.
 */
namespace Infragistics.Controls.Description {

public class TemplateSectionHeaderDescriptionMetadata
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
		    // Runs only for a context whose HasMetadata check failed for this table. Because
		    // MarkSeen comes first, the header table is recorded before this nested registration
		    // starts.
		    TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
		}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		SectionHeaderDescriptionMetadata.FillMetadata(metadata);
		metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
	}

	/// <summary>Registers the TemplateSectionHeaderDescription type to be known as TemplateSectionHeader</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("TemplateSectionHeader", delegate () { return new TemplateSectionHeaderDescription(); });
		context.Register("TemplateSectionHeader", _metadata);
	}
}

}
