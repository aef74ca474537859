/*
 * Builds and registers the toolbar title metadata. The toolbar content entries come first, then
 * this element's tag, package, import settings and the Name property, and finally
 * RegisterOtherMetadata adds further entries. The table is cached in a static field and built only
 * on the first EnsureMetadata call. No dependent types are registered, because Name is a plain
 * string.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridToolbarTitleDescriptionMetadata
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
			WebGridToolbarContentDescriptionMetadata.FillMetadata(metadata);

                metadata["__qualifiedNameTS"] = @"String:GridToolbarTitle";
                metadata["__tagNameWC"] = @"String:igc-grid-toolbar-title";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
                metadata["__portalChildrenWC"] = @"Boolean";
			metadata["Name"] = "String";

			// Runs last, so its entries overwrite any key of the same name set above.
			RegisterOtherMetadata(metadata);
		}
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__portalChildrenWC"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridToolbarTitle", () => { return new WebGridToolbarTitleDescription(); });
			context.Register("WebGridToolbarTitle", _metadata);
		}
	}
}
