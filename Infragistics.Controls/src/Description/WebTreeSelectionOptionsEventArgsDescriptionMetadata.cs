/*
 * Supplies the metadata and constructor for WebTreeSelectionOptionsEventArgs. Unlike the selection
 * change args, its dictionary has no __marshalByValue entry, only the TS name, the import flags
 * and the Detail tag.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebTreeSelectionOptionsEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			// Runs only on the context's first visit and pulls in the detail type that the Detail
			// entry names.
			WebTreeSelectionOptionsEventDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeSelectionOptionsEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "ExportedType:WebTreeSelectionOptionsEventDetail";
		}

		/// <summary>
		/// The constructor and metadata are bound on every call, even when EnsureMetadata returned
		/// early for a context that has already seen this type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeSelectionOptionsEventArgs", () => { return new WebTreeSelectionOptionsEventArgsDescription(); });
			context.Register("WebTreeSelectionOptionsEventArgs", _metadata);
		}
	}
}
