/*
 * Registers the template width-requested event arguments, whose dictionary lists a row index, a
 * data item reference and a double width; ListPanelDescriptionMetadata triggers this registration.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			// Reached only when the context does not report this dictionary; this type registers
			// no dependents.
			context.MarkSeen(_Metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Keys equal the property names of
			// ListPanelTemplateWidthRequestedEventArgsDescription; only DataItemRef carries a
			// parenthesised tag prefix.
			metadata["DataRow"] = "Number:int";
			metadata["DataItemRef"] = "(w:DataItem,wf:DataItem)DataRef";
			metadata["Width"] = "Number:double";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelTemplateWidthRequestedEventArgs", delegate() { return new ListPanelTemplateWidthRequestedEventArgsDescription(); });
			context.Register("ListPanelTemplateWidthRequestedEventArgs", _Metadata);
		}
	}
}
