/*
 * Describes the connection detail payload, one content pane and one pane header element, and
 * registers it with the context. When the context first sees its metadata, EnsureMetadata
 * registers the content pane metadata and then the pane header element metadata. The header
 * element's own registration brings in the drag service metadata.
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
	
	public class WebPaneHeaderConnectionEventArgsDetailDescription : Description
	{
		WebContentPaneDescription _pane;
		WebPaneHeaderElementDescription _element;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneHeaderConnectionEventArgsDetail";
		public virtual string Type { get { return "WebPaneHeaderConnectionEventArgsDetail"; } }
		[ClientName("pane")]
		public WebContentPaneDescription Pane
		{
			get { return _pane; }
			// Marks Pane dirty under the C# property name, not under the client name pane.
			set { _pane = value; MarkDirty("Pane"); }
		}

		[ClientName("element")]
		public WebPaneHeaderElementDescription Element
		{
			get { return _element; }
			set { _element = value; MarkDirty("Element"); }
		}
	}

	public class WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata
	{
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
			// Both dependency registrations run in this order, once per context, and only after
			// the dictionary is marked seen.
			WebContentPaneDescriptionMetadata.Register(context);
			WebPaneHeaderElementDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Each entry pairs a property name with a type tag, and both properties use the
			// two-part ExportedType form.
			metadata["Pane"] = "ExportedType:WebContentPane";
			metadata["Element"] = "ExportedType:WebPaneHeaderElement";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgsDetail", () => {
				return new WebPaneHeaderConnectionEventArgsDetailDescription();
			});
			context.Register("WebPaneHeaderConnectionEventArgsDetail", _metadata);
		}
	}
}
