/*
 * Describes the point type's two coordinates and registers the table, with a constructor, under
 * WebDockManagerPoint. The static table is filled on first use. EnsureMetadata only marks it seen
 * per context, because a point depends on no other described type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockManagerPointDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = @"String:DockManagerPoint";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__marshalByValue"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			// Number entries carry the numeric kind after the colon. Both coordinates are doubles,
			// matching the X and Y properties.
			metadata["X"] = "Number:double";
			metadata["Y"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManagerPoint", () => new WebDockManagerPointDescription());
			context.Register("WebDockManagerPoint", _metadata);
		}
	}
}
