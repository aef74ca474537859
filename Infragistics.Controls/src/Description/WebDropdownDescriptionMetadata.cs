/*
 * Builds the dropdown component's table on top of the combo-box-like base entries and registers
 * it, with a constructor, under WebDropdown. The table is filled once into a static dictionary. On
 * the first visit per context, EnsureMetadata marks it seen and registers the two event-argument
 * types, VoidEventArgs and WebDropdownItemComponentEventArgs. Later calls skip those registrations
 * but still record the constructor and table.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDropdownDescriptionMetadata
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

			VoidEventArgsDescriptionMetadata.Register(context);
			WebDropdownItemComponentEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Runs first, so the dropdown's own keys, such as __qualifiedNameTS and __tagNameWC,
			// replace any the base table set under the same names.
			WebBaseComboBoxLikeDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = @"String:Dropdown";
			metadata["__tagNameWC"] = @"String:igc-dropdown";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Placement"] = "ExportedType:string:DropdownPlacement";
			// Twelve members, three per side: the side alone, then its Start and End variants.
			metadata["Placement@names"] = @"Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
			metadata["PositionStrategy"] = "ExportedType:string:DropdownPositionStrategy";
			metadata["PositionStrategy@stringUnion"] = @"WebComponents;React";
			metadata["PositionStrategy@names"] = @"Absolute;Fixed";
			metadata["ScrollStrategy"] = "ExportedType:string:DropdownScrollStrategy";
			metadata["ScrollStrategy@stringUnion"] = @"WebComponents;React";
			metadata["ScrollStrategy@names"] = @"Scroll;Block;Close";
			metadata["Flip"] = @"Boolean";
			metadata["Distance"] = @"Number:double";
			metadata["SameWidth"] = @"Boolean";
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			metadata["Size@names"] = @"Large;Small;Medium";
			// These five event refs give a name after the double colon and, unlike the dock
			// manager's layoutChange, carry no trailing kind.
			metadata["OpeningRef"] = @"EventRef::opening";
			metadata["OpenedRef"] = @"EventRef::opened";
			metadata["ClosingRef"] = @"EventRef::closing";
			metadata["ClosedRef"] = @"EventRef::closed";
			metadata["ChangeRef"] = @"EventRef::change";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDropdown", () => new WebDropdownDescription());
			context.Register("WebDropdown", _metadata);
		}
	}
}
