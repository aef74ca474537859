/*
 * Builds the document host's table by starting from the abstract pane's entries and adding its
 * own, then registers it with a constructor under WebDocumentHost. On the first visit per context,
 * EnsureMetadata registers WebSplitPane, the type of RootPane.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDocumentHostDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Adds __preferUnsuffixed. It is called last in FillMetadata, after all other entries.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__preferUnsuffixed"] = @"Boolean";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			WebSplitPaneDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Trace: the pane fill sets __qualifiedNameTS to String:DockManagerPane and Name to
			// String. The next line overwrites the first with String:DocumentHost while Name
			// stays, so the host table keeps the inherited property.
			WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = @"String:DocumentHost";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__marshalByValue"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Id"] = @"String";
			metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
			metadata["PaneType@names"] = @"SplitPane;ContentPane;TabGroupPane;DocumentHost";
			metadata["RootPane"] = "ExportedType:WebSplitPane";
			metadata["Size"] = @"Number:double";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDocumentHost", () => new WebDocumentHostDescription());
			context.Register("WebDocumentHost", _metadata);
		}
	}
}
