/*
 * Builds the static type-tag table for WebColumnVisibilityChangedEventArgsDetailDescription and
 * registers it with a factory in a TypeDescriptionContext. The table starts from the base detail
 * entries and adds this type's own. EnsureMetadata registers no other types, and Column is tagged
 * Unknown rather than as an exported type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	public class WebColumnVisibilityChangedEventArgsDetailDescriptionMetadata {

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			

		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			// Base entries go in first, so the type-specific assignments below replace any key the
			// two share.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangedEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Matches the object-typed Column property in the description.
			metadata["Column"] = "Unknown";
			metadata["NewValue"] = "Boolean";

		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnVisibilityChangedEventArgsDetail", () => { return new WebColumnVisibilityChangedEventArgsDetailDescription(); });
			context.Register("WebColumnVisibilityChangedEventArgsDetail", _metadata);
		}
	}
}
