/*
 * Describes the drag-start detail payload, a source dock manager pane plus an array of content
 * panes, and registers it with a factory and a metadata dictionary. Its EnsureMetadata registers
 * the dock manager pane metadata into the same context, the type named by the SourcePane entry.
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
	
	public class WebPaneDragStartEventArgsDetailDescription : Description
	{
		WebDockManagerPaneDescription _sourcePane;
		WebContentPaneDescription[] _panes;
		[DontObfuscate]
		static bool __marshalByValue = true;
		/// <summary>
		/// Equals the payload of the __qualifiedNameTS entry below.
		/// </summary>
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneDragStartEventArgsDetail";
		public virtual string Type { get { return "WebPaneDragStartEventArgsDetail"; } }
		[ClientName("sourcePane")]
		public WebDockManagerPaneDescription SourcePane
		{
			get { return _sourcePane; }
			set { _sourcePane = value; MarkDirty("SourcePane"); }
		}

		[ClientName("panes")]
		public WebContentPaneDescription[] Panes
		{
			get { return _panes; }
			// The array is kept as given, so the caller and this description share it. A null or
			// empty array is stored the same way.
			set { _panes = value; MarkDirty("Panes"); }
		}
	}

	public class WebPaneDragStartEventArgsDetailDescriptionMetadata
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
			// Reached only when the context first sees the dictionary, so this registration
			// happens once per context through this path.
			WebDockManagerPaneDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
			// The Panes tag has four colon-separated parts, unlike the two-part ExportedType tag
			// used for SourcePane.
			metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragStartEventArgsDetail", () => {
				return new WebPaneDragStartEventArgsDetailDescription();
			});
			context.Register("WebPaneDragStartEventArgsDetail", _metadata);
		}
	}
}
