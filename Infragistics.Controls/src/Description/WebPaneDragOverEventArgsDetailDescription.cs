/*
 * Describes the drag-over detail payload: a source dock manager pane, an array of content panes,
 * an action description and a validity flag, with each setter marking its property dirty. The
 * metadata class maps each property to a type tag. When a context first sees the dictionary, it
 * registers the dock manager pane and drag action metadata before this type's own factory and
 * dictionary.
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
	
	public class WebPaneDragOverEventArgsDetailDescription : Description
	{
		WebDockManagerPaneDescription _sourcePane;
		WebContentPaneDescription[] _panes;
		WebPaneDragActionDescription _action;
		/// <summary>
		/// False until set, because no constructor assigns it.
		/// </summary>
		bool _isValid;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneDragOverEventArgsDetail";
		public virtual string Type { get { return "WebPaneDragOverEventArgsDetail"; } }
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
			set { _panes = value; MarkDirty("Panes"); }
		}

		[ClientName("action")]
		public WebPaneDragActionDescription Action
		{
			get { return _action; }
			set { _action = value; MarkDirty("Action"); }
		}

		[ClientName("isValid")]
		public bool IsValid
		{
			get { return _isValid; }
			set { _isValid = value; MarkDirty("IsValid"); }
		}
	}

	public class WebPaneDragOverEventArgsDetailDescriptionMetadata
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
			// The dictionary is marked first. The two dependency registrations then run in order,
			// dock manager pane before drag action, and are skipped on later calls with the same
			// context.
			context.MarkSeen(_metadata);
			WebDockManagerPaneDescriptionMetadata.Register(context);
			WebPaneDragActionDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragOverEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
			metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
			metadata["Action"] = "ExportedType:WebPaneDragAction";
			// A plain flag with no payload, matching the bool property. Panes, by contrast, uses a
			// four-part collection tag.
			metadata["IsValid"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragOverEventArgsDetail", () => {
				return new WebPaneDragOverEventArgsDetailDescription();
			});
			context.Register("WebPaneDragOverEventArgsDetail", _metadata);
		}
	}
}
