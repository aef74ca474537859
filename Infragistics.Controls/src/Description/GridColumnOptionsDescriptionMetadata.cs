/*
 * Builds and registers the property table for the concrete GridColumnOptions description. Its
 * table starts from every base options entry and adds column name fonts, padding, section
 * visibility flags, captions, list densities and colors, and two event references. Unlike the base
 * tables, Register also records a constructor delegate, so the context can create a
 * GridColumnOptionsDescription from the GridColumnOptions name.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	public class GridColumnOptionsDescriptionMetadata
	{
		/// <summary>
		/// Built once and kept for every later Register call, whatever the context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata is null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			// On a context's first visit this registers the metadata for the two button click
			// event argument descriptions. These match the applyButtonClick and cancelButtonClick
			// event references in the table.
			ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
			CancelButtonClickEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Copies the 24 base entries first. None of the keys added below match them, so none
			// are overwritten.
			GridColumnOptionsBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ColumnNameFontFamily"] = "(w:ColumnNameFontFamily/FontFamilyTransform,xam:ColumnNameFontFamily,wf:ColumnNameFontFamily,web:columnNameTextStyle/FontFamilyTransform)String";
			metadata["ColumnNameFontSize"] = "(w:ColumnNameFontSize,xam:ColumnNameFontSize,wf:ColumnNameFontSize,web:columnNameTextStyle/FontSizeTransform)Number:double";
			metadata["ColumnNameFontStyle"] = "(w:ColumnNameFontStyle/FontStyleTransform,xam:ColumnNameFontFamily/FontStyleTransform,wf:ColumnNameFontFamily/FontStyleTransform,web:columnNameTextStyle/FontStyleTransform)String";
			metadata["ColumnNameFontWeight"] = "(w:ColumnNameFontWeight/FontWeightTransform,xam:ColumnNameFontFamily/FontWeightTransform,wf:ColumnNameFontFamily/FontWeightTransform,web:columnNameTextStyle/FontWeightTransform)String";
			// Padding values are typed Number:int, unlike the Number:double font sizes.
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
			metadata["HeaderVisible"] = "Boolean";
			metadata["SortOptionsVisible"] = "Boolean";
			metadata["MoveOptionsVisible"] = "Boolean";
			metadata["PinOptionsVisible"] = "Boolean";
			metadata["HideOptionsVisible"] = "Boolean";
			metadata["GroupOptionsVisible"] = "Boolean";
			metadata["FilterOptionsVisible"] = "Boolean";
			metadata["SummaryOptionsVisible"] = "Boolean";
			metadata["SortHeaderCaption"] = "String";
			metadata["SortAscendingCaption"] = "String";
			metadata["SortDescendingCaption"] = "String";
			metadata["MoveHeaderCaption"] = "String";
			metadata["MoveLeftCaption"] = "String";
			metadata["MoveRightCaption"] = "String";
			metadata["PinHeaderCaption"] = "String";
			metadata["PinLeftCaption"] = "String";
			metadata["PinRightCaption"] = "String";
			metadata["ApplyFiltersButtonCaption"] = "String";
			metadata["CancelFiltersButtonCaption"] = "String";
			metadata["ClearColumnFiltersCaption"] = "String";
			// The summary list entries repeat those in GridColumnSummaryOptionsDescriptionMetadata
			// with the same type strings. The filter list entries follow the same density pattern.
			metadata["SummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["SummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualSummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualSummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["FilterListPlaceholderText"] = "String";
			metadata["SummaryListTextColor"] = "Brush";
			metadata["SummaryListBackground"] = "Brush";
			// EventRef entries name an event after the double colon rather than a value type.
			metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
			metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered before the table, and both are registered under the
			// name GridColumnOptions.
			context.RegisterDescriptionConstructor("GridColumnOptions", () => { return new GridColumnOptionsDescription(); });
			context.Register("GridColumnOptions", _metadata);
		}
	}
}
