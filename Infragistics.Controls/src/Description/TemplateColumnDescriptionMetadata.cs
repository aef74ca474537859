/*
 * Registers the TemplateColumn description: a static dictionary holding the base data grid column
 * entries plus CellUpdatingRef and TemplateRef, and a constructor for TemplateColumnDescription.
 * EnsureMetadata fills the dictionary the first time it is null. For a context that does not yet
 * report the dictionary, it marks it and registers the cell-updating event argument description.
 * Register then adds the constructor and the dictionary on every call.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
using c=Infragistics.Controls;
using cc=Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
	public class TemplateColumnDescriptionMetadata
	{
		private static Dictionary<string,string> _metadata;
		private static void RegisterOtherMetadata(Dictionary<string,string> metadata)
		{
			// Added last in FillMetadata, so it replaces any TemplateRef entry set by the base
			// fill.
			metadata["TemplateRef"] = "(w:Template,wf:Template,xam:Template)DataRef:String";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);

			TemplateCellUpdatingEventArgsDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			DataGridColumnDescriptionMetadata.FillMetadata(metadata);
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";

			RegisterOtherMetadata(metadata);

		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TemplateColumn", () => { return new TemplateColumnDescription(); });
			// The name matches TemplateColumnDescription.Type, and the same static dictionary
			// instance is registered each time.
			context.Register("TemplateColumn", _metadata);

		}
	}
}
