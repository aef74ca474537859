/*
 * Builds the WebGridActionsBaseDirective table on first use and marks it seen on each context only
 * once. Register adds a factory for WebGridActionsBaseDirectiveDescription and the table under the
 * same key. The table holds type-level flags, including __skipSuffix and
 * __manageCollectionInMarkup, plus one descriptor per option. It registers no other types.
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
	public class WebGridActionsBaseDirectiveDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already has this table skips MarkSeen. Register below still
			// re-registers the factory and the table on every call.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridActionsBaseDirective";
			metadata["__tagNameWC"] = "String:igc-grid-action-base-directive";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Both flags are stored with the bare value Boolean, as every flag entry in these
			// tables is.
			metadata["__skipSuffix"] = "Boolean";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			// Keys match the property names that WebGridActionsBaseDirectiveDescription passes to
			// MarkDirty.
			metadata["AsMenuItems"] = "Boolean";
			metadata["Name"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridActionsBaseDirective", () => new WebGridActionsBaseDirectiveDescription());
			context.Register("WebGridActionsBaseDirective", _metadata);
		}

	}
}
