/*
 * Builds the property-type table for the dock manager component and registers it, with a
 * constructor for its description, under the name WebDockManager in a TypeDescriptionContext. The
 * table is filled once per process into a static dictionary, and every later Register call reuses
 * it. Register first runs EnsureMetadata. On the first visit per context, EnsureMetadata marks the
 * table seen and registers the six types that the dock manager's properties and event refer to.
 * Register then records the constructor and the table.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockManagerDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context and built lazily on first use. It is never rebuilt, so the
		/// entries are fixed once FillMetadata has run.
		/// </summary>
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

			// The table is marked seen before the dependent registrations run. If one of them
			// leads back here for the same context, the check above can return instead of
			// repeating the work.
			context.MarkSeen(_metadata);

			WebDockManagerLayoutDescriptionMetadata.Register(context);
			WebDockManagerPaneDescriptionMetadata.Register(context);
			WebDockManagerPointDescriptionMetadata.Register(context);
			WebContentPaneDescriptionMetadata.Register(context);
			WebDockManagerResourceStringsDescriptionMetadata.Register(context);
			WebLayoutChangeEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:DockManager";
			metadata["__tagNameWC"] = @"String:igc-dockmanager";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Layout"] = "ExportedType:WebDockManagerLayout";
			metadata["DraggedPane"] = "ExportedType:WebDockManagerPane";
			metadata["DropPosition"] = "ExportedType:WebDockManagerPoint";
			metadata["ActivePane"] = "ExportedType:WebContentPane";
			metadata["AllowMaximize"] = @"Boolean";
			metadata["ContainedInBoundaries"] = @"Boolean";
			// The @stringUnion and @names keys attach to this key by its name plus an @ suffix.
			// Here @names allows CloseOnly, MoreOptionsOnly and All.
			metadata["ShowHeaderIconOnHover"] = "ExportedType:string:DockManagerShowHeaderIconOnHover";
			metadata["ShowHeaderIconOnHover@stringUnion"] = @"WebComponents;React";
			metadata["ShowHeaderIconOnHover@names"] = @"CloseOnly;MoreOptionsOnly;All";
			metadata["MaximizedPane"] = "ExportedType:WebDockManagerPane";
			metadata["ResourceStrings"] = "ExportedType:WebDockManagerResourceStrings";
			metadata["AllowFloatingPanesResize"] = @"Boolean";
			metadata["DisableKeyboardNavigation"] = @"Boolean";
			metadata["AllowInnerDock"] = @"Boolean";
			metadata["ShowPaneHeaders"] = "ExportedType:string:DockManagerShowPaneHeaders";
			metadata["ShowPaneHeaders@stringUnion"] = @"WebComponents;React";
			metadata["ShowPaneHeaders@names"] = @"OnHoverOnly;Always";
			metadata["ProximityDock"] = @"Boolean";
			metadata["LayoutChangeRef"] = @"EventRef::layoutChange:customEvent";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManager", () => new WebDockManagerDescription());
			context.Register("WebDockManager", _metadata);
		}
	}
}
