/*
 * Builds the metadata map for the content pane description. It first copies in the base pane's
 * entries and then writes its own keys, so for any key set in both, this class's value wins.
 * EnsureMetadata builds the static map once and reuses it. Register adds the constructor and the
 * map under "WebContentPane". Property entries mirror the description's properties, and enum-like
 * string properties carry extra "@names" and "@stringUnion" keys.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebContentPaneDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Runs as the last step of FillMetadata, so its entry overwrites any "__preferUnsuffixed"
		/// value written earlier.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__preferUnsuffixed"] = "Boolean";
			
		}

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
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries are written first so that the assignments below can overwrite them
			// through the dictionary indexer.
			WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ContentPane";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Id"] = "String";
			// PaneType is tagged as an exported string type. The following "@names" key lists its
			// four allowed names, separated by semicolons.
			metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
			metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
			metadata["ContentId"] = "String";
			metadata["Header"] = "String";
			metadata["HeaderId"] = "String";
			metadata["TabHeaderId"] = "String";
			metadata["UnpinnedHeaderId"] = "String";
			metadata["FloatingHeaderId"] = "String";
			metadata["Size"] = "Number:double";
			metadata["AllowClose"] = "Boolean";
			metadata["AllowMaximize"] = "Boolean";
			metadata["AllowPinning"] = "Boolean";
			metadata["AllowDocking"] = "Boolean";
			metadata["AcceptsInnerDock"] = "Boolean";
			metadata["AllowFloating"] = "Boolean";
			metadata["UnpinnedSize"] = "Number:double";
			metadata["IsPinned"] = "Boolean";
			metadata["IsMaximized"] = "Boolean";
			metadata["UnpinnedLocation"] = "ExportedType:string:UnpinnedLocation";
			// Lists semicolon-separated platform names for UnpinnedLocation's union form. The
			// "@names" entry below gives its four values.
			metadata["UnpinnedLocation@stringUnion"] = "WebComponents;React";
			metadata["UnpinnedLocation@names"] = "Top;Bottom;Left;Right";
			metadata["Hidden"] = "Boolean";
			metadata["Disabled"] = "Boolean";
			metadata["DocumentOnly"] = "Boolean";
			RegisterOtherMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebContentPane", () => new WebContentPaneDescription());

			context.Register("WebContentPane", _metadata);
		}
	}
}
