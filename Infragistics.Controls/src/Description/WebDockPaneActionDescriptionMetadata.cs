/*
 * Builds the dock-pane action's table on top of the base drag action's entries and registers it,
 * with a constructor, under WebDockPaneAction. On the first visit per context, EnsureMetadata
 * registers the docking indicator and the abstract pane type. These are the types that
 * DockingIndicator and TargetPane refer to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockPaneActionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			WebDockingIndicatorDescriptionMetadata.Register(context);
			WebDockManagerPaneDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the keys written below, such as __qualifiedNameTS,
			// overwrite any the base table set.
			WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = @"String:DockPaneAction";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			// ActionType accepts four members: FloatPane, MoveFloatingPane, DockPane and MoveTab.
			metadata["ActionType@names"] = @"FloatPane;MoveFloatingPane;DockPane;MoveTab";
			metadata["DockingIndicator"] = "ExportedType:WebDockingIndicator";
			metadata["TargetPane"] = "ExportedType:WebDockManagerPane";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockPaneAction", () => new WebDockPaneActionDescription());
			context.Register("WebDockPaneAction", _metadata);
		}
	}
}
