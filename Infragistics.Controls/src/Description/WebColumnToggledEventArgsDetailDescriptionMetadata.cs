/*
 * Builds the static type-tag table for WebColumnToggledEventArgsDetailDescription and registers it
 * with a factory in a TypeDescriptionContext. The table begins with the base detail entries and
 * adds this type's own. EnsureMetadata registers WebColumnDescription's metadata, which the Column
 * tag refers to, before Register adds this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	public class WebColumnToggledEventArgsDetailDescriptionMetadata {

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
			
			WebColumnDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			// Called first so this type's assignments below overwrite any key the base also sets;
			// the Dictionary indexer replaces an existing key rather than throwing.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnToggledEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Column"] = "ExportedType:WebColumn";
			metadata["Checked"] = "Boolean";

		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnToggledEventArgsDetail", () => { return new WebColumnToggledEventArgsDetailDescription(); });
			context.Register("WebColumnToggledEventArgsDetail", _metadata);
		}
	}
}
