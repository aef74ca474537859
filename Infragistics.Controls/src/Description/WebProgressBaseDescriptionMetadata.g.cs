using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <exclude/>
	public class WebProgressBaseDescriptionMetadata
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
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ProgressBase";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Max"] = "Number:double";
			metadata["Value"] = "Number:double";
			metadata["Variant"] = "ExportedType:string:ProgressBaseVariant";
			metadata["Variant@stringUnion"] = "WebComponents;React";
			metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
			metadata["AnimationDuration"] = "Number:double";
			metadata["Indeterminate"] = "Boolean";
			metadata["HideLabel"] = "Boolean";
			metadata["LabelFormat"] = "String";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("WebProgressBase", _metadata);
		}
	}
} // namespace Infragistics.Controls.Description
