/*
 * Lazily builds a static table mapping WebColumnTemplateContextDescription's Implicit and Column
 * properties to type tags, and registers it with a factory in a TypeDescriptionContext. Both
 * properties carry the WebColumn exported type. Past the HasMetadata check, EnsureMetadata
 * registers WebColumnDescription's metadata before Register adds this type's constructor and
 * table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	public class WebColumnTemplateContextDescriptionMetadata {

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
			// The table is static and filled only while null, so every context receives the same
			// dictionary instance.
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
			metadata["__qualifiedNameTS"] = "String:ColumnTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "ExportedType:WebColumn";
			metadata["Column"] = "ExportedType:WebColumn";

		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnTemplateContext", () => { return new WebColumnTemplateContextDescription(); });
			context.Register("WebColumnTemplateContext", _metadata);
		}
	}
}
