/*
 * Builds metadata for the date filtering operand. It starts from the base date-time filtering
 * operand's entries and overwrites or adds its own naming and grids packaging keys. The static map
 * is filled once. Register adds the constructor and the map under "WebDateFilteringOperand".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebDateFilteringOperandDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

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
			// The base entries go in first. If the base also wrote "__qualifiedNameTS", the next
			// line replaces it with "DateFilteringOperand".
			WebBaseDateTimeFilteringOperandDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:DateFilteringOperand";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebDateFilteringOperand", () => new WebDateFilteringOperandDescription());

			context.Register("WebDateFilteringOperand", _metadata);
		}
	}
}
