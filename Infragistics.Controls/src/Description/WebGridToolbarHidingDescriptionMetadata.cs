/*
 * Builds and registers the metadata for the toolbar hiding element. It starts from the
 * column-actions base entries and layers its own tag name, package and import settings on top.
 * EnsureMetadata fills the static table once. It registers no other types, since this element
 * declares no properties of its own.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridToolbarHidingDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if ( _metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if ( context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen( _metadata);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata(metadata);

                metadata["__qualifiedNameTS"] = @"String:GridToolbarHiding";
                // Custom element tag under which this element is described.
                metadata["__tagNameWC"] = @"String:igc-grid-toolbar-hiding";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			// Drops any __skipSuffix entry copied in from the base entries, so this element is
			// described without that flag.
			if ( metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
                metadata["__manageItemInMarkup"] = @"Boolean";

		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridToolbarHiding", () => { return new WebGridToolbarHidingDescription(); });
			context.Register("WebGridToolbarHiding", _metadata);
		}
	}
}
