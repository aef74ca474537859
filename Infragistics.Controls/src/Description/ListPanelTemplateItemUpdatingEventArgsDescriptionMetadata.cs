/*
 * Registers the item-updating event arguments. On a context that does not yet report this
 * dictionary, it also registers the item model type that its Model entry names.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
            // Registers the nested model type only after MarkSeen, on the same path that skipped
            // the early return, so the context also knows the type behind Model.
            ListPanelItemModelDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This ExportedType entry names the model type that EnsureMetadata registers.
			metadata["Model"] = "ExportedType:ListPanelItemModel";
			metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelTemplateItemUpdatingEventArgs", delegate() { return new ListPanelTemplateItemUpdatingEventArgsDescription(); });
			context.Register("ListPanelTemplateItemUpdatingEventArgs", _Metadata);
		}
	}
}
