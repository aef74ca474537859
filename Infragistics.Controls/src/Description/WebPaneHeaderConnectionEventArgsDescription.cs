/*
 * Describes the pane header connection event arguments, which hold a single detail description,
 * and registers them by key. The first time a context sees the metadata dictionary, the detail
 * type's metadata is registered into it. That registration in turn brings in the content pane and
 * pane header element metadata.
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
	
	public class WebPaneHeaderConnectionEventArgsDescription : Description
	{
		WebPaneHeaderConnectionEventArgsDetailDescription _detail;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneHeaderConnectionEventArgs";
		public virtual string Type { get { return "WebPaneHeaderConnectionEventArgs"; } }
		[ClientName("detail")]
		public WebPaneHeaderConnectionEventArgsDetailDescription Detail
		{
			get { return _detail; }
			// Stores the reference and marks Detail dirty on each assignment.
			set { _detail = value; MarkDirty("Detail"); }
		}
	}

	public class WebPaneHeaderConnectionEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Filled lazily and reused; the same dictionary object is both checked against the context
		/// and registered with it.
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
			WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPaneHeaderConnectionEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Order matters here: the dictionary must exist before it is registered, and the
			// dependents are handled inside EnsureMetadata.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgs", () => {
				return new WebPaneHeaderConnectionEventArgsDescription();
			});
			context.Register("WebPaneHeaderConnectionEventArgs", _metadata);
		}
	}
}
