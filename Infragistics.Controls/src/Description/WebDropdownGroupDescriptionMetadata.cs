/*
 * Registers the dropdown group's table, with a constructor, under WebDropdownGroup. The table is
 * built once per process and holds only type-level entries. EnsureMetadata has no dependent types
 * to register and just marks the table seen for the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDropdownGroupDescriptionMetadata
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

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:DropdownGroup";
			// Gives the element tag igc-dropdown-group. Only three tables shown here have a
			// __tagNameWC entry: this one, the dock manager and the dropdown.
			metadata["__tagNameWC"] = @"String:igc-dropdown-group";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDropdownGroup", () => new WebDropdownGroupDescription());
			context.Register("WebDropdownGroup", _metadata);
		}
	}
}
