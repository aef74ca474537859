/*
 * Builds and registers the metadata for the row-selection detail type under
 * "WebRowSelectionEventArgsDetail". The shared dictionary is filled on the first EnsureMetadata
 * call. Because this type lists no dependent types, EnsureMetadata ends after marking the
 * dictionary as seen in the context. Register then adds a constructor for
 * WebRowSelectionEventArgsDetailDescription and the dictionary itself.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Output;
using Infragistics.Controls.Scheduling;
using Infragistics.DataSource.Data;
using Infragistics.DataSource.QueryBuilder;
using Infragistics.DataSource.RestProviders;
using Infragistics.Models.DataVisualization;
using Infragistics.Models.DataVisualization.PolarMode;
using Infragistics.Styles;
using Infragistics.Templated.Controls.Editors;
using Infragistics.Templated.Controls.Output;
using Infragistics.Templated.Controls.Primitives;
using Infragistics.Templated.Controls.Scheduling;
using Infragistics.Utility;
using Infragistics.Utility.Comparison;
using Infragistics.Web.ClientSystem;
using Infragistics.Web.DataSource.Data;
using Infragistics.Web.DataSource.QueryBuilder;
using Infragistics.Web.Output;
using Infragistics.Web.Parsers;

namespace Infragistics.Controls.Description
{
	public class WebRowSelectionEventArgsDetailDescriptionMetadata
	{
		// *** private members ***

		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();

				WebRowSelectionEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
			}

			// Unlike the event-argument metadata, nothing follows MarkSeen here, so the only work
			// skipped by returning is marking the dictionary again.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:RowSelectionEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Each Ref entry puts a parenthesized pair before the DataRef:object kind, and that
			// pair names the property without its Ref suffix. The detail description class stores
			// these four properties as strings.
			metadata["OldSelectionRef"] = "(w:OldSelection,wf:OldSelection)DataRef:object";
			metadata["NewSelectionRef"] = "(w:NewSelection,wf:NewSelection)DataRef:object";
			metadata["AddedRef"] = "(w:Added,wf:Added)DataRef:object";
			metadata["RemovedRef"] = "(w:Removed,wf:Removed)DataRef:object";
			// These keys match the names passed to MarkDirty in the description class, such as
			// "AllRowsSelected" and "Cancel".
			metadata["AllRowsSelected"] = "Boolean";
			metadata["Cancel"] = "Boolean";
			metadata["Owner"] = "Unknown";
		}

		// *** public members ***

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebRowSelectionEventArgsDetail", () =>
			{
				return new WebRowSelectionEventArgsDetailDescription();
			});

			// Called on every Register, even when EnsureMetadata returned early.
			context.Register("WebRowSelectionEventArgsDetail", _metadata);
		}
	}
}
