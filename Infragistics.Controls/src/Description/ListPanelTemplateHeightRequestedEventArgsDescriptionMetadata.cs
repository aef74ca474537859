/*
 * Registers the template height-requested event arguments, whose dictionary lists a row index, a
 * data item reference and a double height; ListPanelDescriptionMetadata triggers this
 * registration.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			// Reached only when the context does not report this dictionary; this type registers
			// no dependents.
			context.MarkSeen(_Metadata);
		}

		/// <summary>
		/// Keys equal the property names of ListPanelTemplateHeightRequestedEventArgsDescription;
		/// only DataItemRef carries a parenthesised tag prefix.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["DataRow"] = "Number:int";
			metadata["DataItemRef"] = "(w:DataItem,wf:DataItem)DataRef";
			metadata["Height"] = "Number:double";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanelTemplateHeightRequestedEventArgs", delegate() { return new ListPanelTemplateHeightRequestedEventArgsDescription(); });
			context.Register("ListPanelTemplateHeightRequestedEventArgs", _Metadata);
		}
	}
}
