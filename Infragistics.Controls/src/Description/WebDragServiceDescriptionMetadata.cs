/*
 * Registers the drag service's table, with a constructor, under WebDragService. The table holds
 * only type-level entries, since the description has no properties. EnsureMetadata registers no
 * dependencies and only marks the table seen for the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDragServiceDescriptionMetadata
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
			// Every key here starts with two underscores. None names a property, since the
			// description declares none besides Type.
			metadata["__qualifiedNameTS"] = @"String:DragService";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDragService", () => new WebDragServiceDescription());
			context.Register("WebDragService", _metadata);
		}
	}
}
