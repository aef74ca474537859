/*
 * Builds and registers the WebGridActionStripContent table, which holds three type-level entries
 * and no property entries. Register calls only context.Register; it never calls
 * RegisterDescriptionConstructor, because the matching description class is abstract.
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
	public class WebGridActionStripContentDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridActionStripContent";
			metadata["__tagNameWC"] = "String:igc-grid-action-strip-content";
			// The only entries are type-level flags and names, matching a description class that
			// declares no options.
			metadata["__manageCollectionInMarkup"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Only the table is registered; no factory goes with it.
			context.Register("WebGridActionStripContent", _metadata);
		}

	}
}
