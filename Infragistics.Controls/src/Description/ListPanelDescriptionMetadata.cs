/*
 * Registers the list panel description with a TypeDescriptionContext, together with the four
 * event-argument types it refers to. EnsureMetadata fills a shared static dictionary on first use.
 * On a context that does not report that dictionary, it marks the dictionary seen and registers
 * the dependent types. Register then binds the ListPanel name to a constructor delegate and to the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
            // These run only on the path where HasMetadata returned false, and only after MarkSeen
            // has been called for this dictionary.
            ListPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata.Register(context);

		}

		/// <summary>
		/// Keys are the ListPanelDescription property names, the same strings its setters pass to
		/// MarkDirty, not the ClientName values; an entry with a parenthesised prefix holds
		/// comma-separated tag:name pairs ahead of the type text, and all of it is stored as plain
		/// strings.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
						metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["RowHeight"] = "Number:int";
			metadata["ActualRowHeight"] = "Number:double";
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["BackgroundColor"] = "Brush";
			metadata["Orientation"] = "ExportedType:string:ListPanelOrientation";
			// This extra key, with the @names suffix, lists the allowed Orientation values
			// separated by a semicolon.
			metadata["Orientation@names"] = "Vertical;Horizontal";
			metadata["IsCustomRowHeightEnabled"] = "Boolean";
			metadata["TextColor"] = "Brush";
			metadata["ContentRefreshedRef"] = "EventRef::contentRefreshed";
			metadata["RowUpdatingRef"] = "EventRef::rowUpdating";
			metadata["ItemWidthRequestedRef"] = "EventRef::itemWidthRequested";
			metadata["ItemHeightRequestedRef"] = "EventRef::itemHeightRequested";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanel", delegate() { return new ListPanelDescription(); });
			context.Register("ListPanel", _Metadata);
		}
	}
}
