/*
 * Describes the pane drag-end event arguments and their detail payload as registrable
 * descriptions. Each metadata class lazily fills one static string-to-string dictionary. Its
 * Register ensures that dictionary, registers a factory that builds the matching description, then
 * registers the dictionary under the type key. Registering the event arguments also pulls in the
 * detail registration, which pulls in the dock manager pane metadata, and a context that already
 * reports a dictionary skips those dependent calls.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Controls.Description;


namespace Infragistics.Controls.Description
{
	public class WebPaneDragEndEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Built once on first use and then shared by every context; the same instance is passed to
		/// context.Register on each call.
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
			// The mark is set before the detail registers, so a later EnsureMetadata for this
			// dictionary in the same context can stop at the check above.
			context.MarkSeen(_metadata);
			WebPaneDragEndEventArgsDetailDescriptionMetadata.Register(context);
		}
		/// <summary>
		/// Values are a type tag, optionally followed by colon-separated payload, for example
		/// "String:PaneDragEndEventArgs" or a bare "Boolean".
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPaneDragEndEventArgsDetail";
		}
		/// <summary>
		/// EnsureMetadata must run first: on a first call _metadata is still null, and
		/// context.Register would otherwise receive null. The factory and the dictionary are
		/// registered on every call, even for a context that has already seen the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragEndEventArgs", () => {
				return new WebPaneDragEndEventArgsDescription();
			});
			context.Register("WebPaneDragEndEventArgs", _metadata);
		}
	}
    /// <summary>
    /// Holds a dock manager pane description and an array of content pane descriptions, exposed to
    /// the client as sourcePane and panes.
    /// </summary>
    [DontObfuscate]
[DontHide]
	
	public class WebPaneDragEndEventArgsDetailDescription : Description
	{
		WebDockManagerPaneDescription _sourcePane;
		WebContentPaneDescription[] _panes;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PaneDragEndEventArgsDetail";
		/// <summary>
		/// Returns the same key this type is registered under in the metadata class below.
		/// </summary>
		public virtual string Type { get { return "WebPaneDragEndEventArgsDetail"; } }
		[ClientName("sourcePane")]
		public WebDockManagerPaneDescription SourcePane
		{
			get { return _sourcePane; }
			// Every assignment marks the property dirty under its C# name, even when the value is
			// unchanged or null.
			set { _sourcePane = value; MarkDirty("SourcePane"); }
		}

		[ClientName("panes")]
		public WebContentPaneDescription[] Panes
		{
			get { return _panes; }
			// Only the array reference is stored, and writes to its elements do not pass through
			// this setter, so they mark nothing dirty.
			set { _panes = value; MarkDirty("Panes"); }
		}
	}

	public class WebPaneDragEndEventArgsDetailDescriptionMetadata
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
			WebDockManagerPaneDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
			metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragEndEventArgsDetail", () => {
				return new WebPaneDragEndEventArgsDetailDescription();
			});
			context.Register("WebPaneDragEndEventArgsDetail", _metadata);
		}
	}
}
