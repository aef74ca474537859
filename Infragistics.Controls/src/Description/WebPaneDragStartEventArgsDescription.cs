/*
 * Wraps the drag-start detail in an event-arguments description and registers it under the key
 * WebPaneDragStartEventArgs. The metadata's Detail entry names the detail type. EnsureMetadata
 * registers that detail type into the context the first time the context sees this dictionary.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Controls.Description;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
[DontHide]
	
	public class WebPaneDragStartEventArgsDescription : Description
	{
		WebPaneDragStartEventArgsDetailDescription _detail;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneDragStartEventArgs";
		public virtual string Type { get { return "WebPaneDragStartEventArgs"; } }
		[ClientName("detail")]
		public WebPaneDragStartEventArgsDetailDescription Detail
		{
			get { return _detail; }
			// Assigning null also marks Detail dirty, because the setter performs no check.
			set { _detail = value; MarkDirty("Detail"); }
		}
	}

	public class WebPaneDragStartEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Static, so one dictionary serves every context; FillMetadata writes into it only when it
		/// is found null.
		/// </summary>
		static Dictionary<string, string> _metadata;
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
			WebPaneDragStartEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPaneDragStartEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary and its dependents first, then registers the factory and the
			// metadata, and repeats those two steps on every call.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragStartEventArgs", () => {
				return new WebPaneDragStartEventArgsDescription();
			});
			context.Register("WebPaneDragStartEventArgs", _metadata);
		}
	}
}
