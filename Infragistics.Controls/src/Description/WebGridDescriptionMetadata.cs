/*
 * Builds the grid's table on first use. It copies the base directive entries, sets the grid's
 * type-level keys and removes the inherited __skipSuffix flag. It then adds one descriptor per
 * grid option, and RegisterOtherMetadata adds the final flags. On a context's first visit,
 * EnsureMetadata marks the table seen and registers nine toolbar types plus every type the grid
 * options name. That second group is grouping expression, expand state, grouping strategy, for-of
 * event args (which also registers its detail) and grouping-done event args. Register then adds
 * the WebGrid factory and table.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Map;
using Infragistics.Controls.Schedules;
using Infragistics.ApplicationHost;
using Infragistics.Utility;
using Infragistics.Windows.Grids;
using System.Windows.Markup;
using System.ComponentModel;
using System.Windows;
using Infragistics.Clients;

namespace Infragistics.Controls.Description
{
	public class WebGridDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// Runs last in FillMetadata, so these keys take final effect. Three of them repeat values
		/// FillMetadata already set, and __deferAttachWC appears only here.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__deferAttachWC"] = "Boolean";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
		}

		/// <summary>
		/// Called only from EnsureMetadata on a context's first visit, so each toolbar type is
		/// registered once per grid registration on that context.
		/// </summary>
		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
			WebGridToolbarDescriptionMetadata.Register(context);
			WebGridToolbarActionsDescriptionMetadata.Register(context);
			WebGridToolbarTitleDescriptionMetadata.Register(context);
			WebGridToolbarExporterDescriptionMetadata.Register(context);
			WebGridToolbarHidingDescriptionMetadata.Register(context);
			WebGridToolbarPinningDescriptionMetadata.Register(context);
			WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
			WebGridToolbarBaseActionDescriptionMetadata.Register(context);
			WebGridToolbarContentDescriptionMetadata.Register(context);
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
			// MarkSeen comes before every dependent registration. A re-entrant Register for
			// WebGrid on this context therefore returns early and cannot loop.
			context.MarkSeen(_metadata);
			RegisterOtherTypes(context);
			WebGroupingExpressionDescriptionMetadata.Register(context);
			WebGroupByExpandStateDescriptionMetadata.Register(context);
			WebGridGroupingStrategyDescriptionMetadata.Register(context);
			WebForOfStateEventArgsDescriptionMetadata.Register(context);
			WebGroupingDoneEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so every grid key set below replaces a base key with the
			// same name.
			WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Grid";
			metadata["__tagNameWC"] = "String:igc-grid";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Removes a __skipSuffix inherited from the base table, so the WebGrid table carries
			// no such flag even if the base does.
			if (metadata.ContainsKey("__skipSuffix"))
				{
				metadata.Remove("__skipSuffix");
			}
			metadata["GroupsExpanded"] = "Boolean";
			// Template and data options use a parenthesized prefix followed by a ref kind. On
			// WebGridDescription these options are plain strings.
			metadata["DropAreaTemplateRef"] = "(w:DropAreaTemplate,wf:DropAreaTemplate)TemplateRef::object";
			metadata["DetailTemplateRef"] = "(w:DetailTemplate,wf:DetailTemplate)TemplateRef::object";
			metadata["Id"] = "String";
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
			metadata["TotalItemCount"] = "Number:double";
			metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
			// A secondary key in the form Property@mustSetInCode, holding a semicolon-separated
			// list of platforms.
			metadata["GroupingExpressions@mustSetInCode"] = "WebComponents;Blazor;React";
			metadata["GroupingExpansionState"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
			metadata["HideGroupedColumns"] = "Boolean";
			metadata["GroupStrategy"] = "ExportedType:WebGridGroupingStrategy";
			metadata["DropAreaMessage"] = "String";
			metadata["GroupByRowSelectorTemplateRef"] = "(w:GroupByRowSelectorTemplate,wf:GroupByRowSelectorTemplate)TemplateRef::object";
			metadata["GroupRowTemplateRef"] = "(w:GroupRowTemplate,wf:GroupRowTemplate)TemplateRef::object";
			metadata["ShowGroupArea"] = "Boolean";
			// Each event reference names the client event it binds to, dataPreLoad here and
			// groupingDone below.
			metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";
			metadata["GroupingDoneRef"] = "EventRef::groupingDone:customEvent";
			// Called after the option entries so its four type-level keys are written last.
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory key matches WebGridDescription.Type.
			context.RegisterDescriptionConstructor("WebGrid", () => new WebGridDescription());
			context.Register("WebGrid", _metadata);
		}

	}
}
