/*
 * Describes the abstract pane type's single Name property and registers that table under
 * WebDockManagerPane. No constructor is registered, because WebDockManagerPaneDescription is
 * abstract and cannot be created. Its FillMetadata is also the starting point for derived pane
 * tables, which call it before adding or overwriting their own keys.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockManagerPaneDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = @"String:DockManagerPane";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__marshalByValue"] = @"Boolean";
			metadata["Name"] = @"String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("WebDockManagerPane", _metadata);
		}
	}
}
