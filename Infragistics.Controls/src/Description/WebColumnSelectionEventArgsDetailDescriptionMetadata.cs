/*
 * Builds the static type-tag table for WebColumnSelectionEventArgsDetailDescription and registers
 * it with a factory in a TypeDescriptionContext. Its EnsureMetadata registers no other types, and
 * none of its properties is tagged as an exported type. FillMetadata does not start from the base
 * detail entries, matching the class's direct Description base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	public class WebColumnSelectionEventArgsDetailDescriptionMetadata {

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
			metadata["__qualifiedNameTS"] = "String:ColumnSelectionEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["OldSelection"] = "Array:string";
			metadata["NewSelection"] = "Array:string";
			metadata["Added"] = "Array:string";
			metadata["Removed"] = "Array:string";
			metadata["Cancel"] = "Boolean";
			// Owner is typed as object in the description, which is what the Unknown tag reflects.
			metadata["Owner"] = "Unknown";

		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnSelectionEventArgsDetail", () => { return new WebColumnSelectionEventArgsDetailDescription(); });
			context.Register("WebColumnSelectionEventArgsDetail", _metadata);
		}
	}
}
