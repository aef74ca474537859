/*
 * Builds and registers the metadata for the row-toggle event argument under
 * "WebRowToggleEventArgs". A static dictionary is filled once on the first EnsureMetadata call and
 * then reused. For each context, EnsureMetadata returns if the dictionary is already present.
 * Otherwise it marks the dictionary as seen and registers the metadata of the toggle detail type,
 * which the Detail entry names. Register then binds a constructor for
 * WebRowToggleEventArgsDescription and the dictionary to the same type name.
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
	public class WebRowToggleEventArgsDescriptionMetadata
	{
		// *** private members ***

		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();

				WebRowToggleEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			// Marking comes before the dependent registration, so the detail type's Register runs
			// with this dictionary already recorded in the context.
			context.MarkSeen(_metadata);

			// dependent types
			Infragistics.Controls.Description.WebRowToggleEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:RowToggleEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// The key matches the name passed to MarkDirty in the Detail setter, and the value
			// names the detail type by its registered name.
			metadata["Detail"] = "ExportedType:WebRowToggleEventArgsDetail";
		}

		// *** public members ***

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebRowToggleEventArgs", () =>
			{
				return new WebRowToggleEventArgsDescription();
			});

			// This key matches the constructor's key above, tying the metadata and the factory to
			// one name.
			context.Register("WebRowToggleEventArgs", _metadata);
		}
	}
}
