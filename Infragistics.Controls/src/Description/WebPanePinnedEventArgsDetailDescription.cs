/*
 * Describes the pinned detail payload: the source content pane, the array of panes, the new pinned
 * value and an unpinned location string. Its metadata describes Location with a names list and a
 * string union entry. It registers the content pane metadata the first time a context sees the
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
	
	public class WebPanePinnedEventArgsDetailDescription : Description
	{
		WebContentPaneDescription _sourcePane;
		WebContentPaneDescription[] _panes;
		/// <summary>
		/// False until assigned.
		/// </summary>
		bool _newValue;
		string _location;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PanePinnedEventArgsDetail";
		public virtual string Type { get { return "WebPanePinnedEventArgsDetail"; } }
		[ClientName("sourcePane")]
		public WebContentPaneDescription SourcePane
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

		[ClientName("newValue")]
		public bool NewValue
		{
			get { return _newValue; }
			set { _newValue = value; MarkDirty("NewValue"); }
		}

		[ClientName("location")]
		public string Location
		{
			get { return _location; }
			// Any string is stored, including null. The listed names appear only in the metadata
			// and are not checked here.
			set { _location = value; MarkDirty("Location"); }
		}
	}

	public class WebPanePinnedEventArgsDetailDescriptionMetadata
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
			// Registers the content pane type that both SourcePane and Panes refer to, once per
			// context.
			WebContentPaneDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PanePinnedEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebContentPane";
			metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
			metadata["NewValue"] = "Boolean";
			// The @-suffixed keys attach extra data to Location as semicolon-separated lists, so
			// Location@names yields four names: Top, Bottom, Left and Right.
			metadata["Location"] = "ExportedType:string:UnpinnedLocation";
			metadata["Location@stringUnion"] = "WebComponents;React";
			metadata["Location@names"] = "Top;Bottom;Left;Right";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPanePinnedEventArgsDetail", () => {
				return new WebPanePinnedEventArgsDetailDescription();
			});
			context.Register("WebPanePinnedEventArgsDetail", _metadata);
		}
	}
}
