/*
 * Describes the nine string labels of the dock manager's resource strings and registers them, with
 * a constructor, under WebDockManagerResourceStrings. The table is built once per process.
 * EnsureMetadata just marks it seen per context, since every property is a plain string with no
 * described type to register first.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockManagerResourceStringsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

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

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:DockManagerResourceStrings";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			// Unlike the layout and point tables, no __marshalByValue entry is added here. This
			// matches the description class, which declares no such field.
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Close"] = @"String";
			metadata["Pin"] = @"String";
			metadata["Unpin"] = @"String";
			metadata["Maximize"] = @"String";
			metadata["Minimize"] = @"String";
			metadata["MoreOptions"] = @"String";
			metadata["MoreTabs"] = @"String";
			metadata["Panes"] = @"String";
			metadata["Documents"] = @"String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManagerResourceStrings", () => new WebDockManagerResourceStringsDescription());
			context.Register("WebDockManagerResourceStrings", _metadata);
		}
	}
}
