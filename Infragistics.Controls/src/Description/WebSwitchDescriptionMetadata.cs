using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebSwitchDescriptionMetadata {
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebSwitchDescription.
		/// </summary>
		/// <param name="context">Contains contextual information related to registration of descriptions and types.</param>
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Infragistics.Controls.Description.WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata); 
			metadata[ "__qualifiedNameTS"] = "String:Switch";
			metadata[ "__tagNameWC"] = "String:igc-switch";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents";
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSwitch", () =>
			{
				return new WebSwitchDescription();
			});
			context.Register("WebSwitch", _metadata);
		}
	}
}
