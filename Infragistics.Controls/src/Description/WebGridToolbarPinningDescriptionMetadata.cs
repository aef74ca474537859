/*
 * Fills and registers the metadata for the toolbar pinning element. The column-actions base
 * entries go in first, then this element's own tag, package and import entries overwrite or extend
 * them. The static table is built once by EnsureMetadata. No dependent types are registered,
 * because the element adds no properties.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridToolbarPinningDescriptionMetadata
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

                metadata["__qualifiedNameTS"] = @"String:GridToolbarPinning";
                // Custom element tag for the pinning element; it differs from the hiding element's
                // tag but is otherwise set the same way.
                metadata["__tagNameWC"] = @"String:igc-grid-toolbar-pinning";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			// Removes a __skipSuffix flag if the base entries supplied one, so the pinning element
			// does not carry it.
			if ( metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
                metadata["__manageItemInMarkup"] = @"Boolean";

		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridToolbarPinning", () => { return new WebGridToolbarPinningDescription(); });
			context.Register("WebGridToolbarPinning", _metadata);
		}
	}
}
