/*
 * Builds the table for WebGridActionButton on first use and marks it seen once per context.
 * Register then adds a factory for WebGridActionButtonDescription and the table under that same
 * key. Keys starting with a double underscore describe the type as a whole. The remaining keys are
 * the button's property names mapped to type descriptors. Nothing else is registered as a
 * dependency.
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
	public class WebGridActionButtonDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Returning here leaves the context unchanged when it already holds this table.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridActionButton";
			// Unlike the two for-of types, this type carries a tag name entry.
			metadata["__tagNameWC"] = "String:igc-grid-action-button";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// One entry per option of WebGridActionButtonDescription, keyed by the same names its
			// setters pass to MarkDirty.
			metadata["AsMenuItem"] = "Boolean";
			metadata["IconName"] = "String";
			metadata["ClassNames"] = "String";
			metadata["IconSet"] = "String";
			metadata["LabelText"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridActionButton", () => new WebGridActionButtonDescription());
			context.Register("WebGridActionButton", _metadata);
		}

	}
}
