/*
 * Describes a pane header element with a single drag service property and registers it through a
 * metadata class. A module class offers the same registration as its single entry point. The first
 * Register call for a context also registers the drag service metadata, guarded by the seen check
 * in EnsureMetadata.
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
	
	public class WebPaneHeaderElementDescription : Description
	{
		WebDragServiceDescription _dragService;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneHeaderElement";
		public virtual string Type { get { return "WebPaneHeaderElement"; } }
		[ClientName("dragService")]
		public WebDragServiceDescription DragService
		{
			get { return _dragService; }
			// Replacing the drag service marks DragService dirty even when the same instance is
			// assigned again.
			set { _dragService = value; MarkDirty("DragService"); }
		}
	}

	public class WebPaneHeaderElementDescriptionMetadata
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
			// Skipped on later calls with the same context, so the drag service is registered at
			// most once per context through this path.
			WebDragServiceDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneHeaderElement";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["DragService"] = "ExportedType:WebDragService";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneHeaderElement", () => {
				return new WebPaneHeaderElementDescription();
			});
			context.Register("WebPaneHeaderElement", _metadata);
		}
	}
    /// <summary>
    /// An entry point that only delegates to the metadata Register, so calling it has the same
    /// effect, including the drag service dependency.
    /// </summary>
    [DontObfuscate]
	public class WebPaneHeaderElementDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebPaneHeaderElementDescriptionMetadata.Register(context);
		}
	}
}
