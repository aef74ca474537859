/*
 * Registers the list panel item model description;
 * ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata calls Register here, so the model type
 * named by its Model entry is known to the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelItemModelDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelItemModelDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		/// <summary>
		/// Keys match the ListPanelItemModelDescription properties; the parenthesised prefix on
		/// RowObjectRef holds tag:name pairs ahead of the DataRef type text.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["DataRow"] = "Number:int";
			metadata["RowHeight"] = "Number:double";
			metadata["RowObjectRef"] = "(w:RowObject,wf:RowObject)DataRef";
			metadata["IsModelDirty"] = "Boolean";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Binds the name to a delegate that builds a new instance; the dictionary follows in
			// the next call.
			context.RegisterDescriptionConstructor("ListPanelItemModel", delegate() { return new ListPanelItemModelDescription(); });
			context.Register("ListPanelItemModel", _Metadata);
		}
	}
}
