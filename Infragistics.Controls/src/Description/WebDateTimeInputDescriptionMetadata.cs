/*
 * Builds the date-time input metadata on top of the mask input base entries and registers it under
 * "WebDateTimeInput". EnsureMetadata fills the static map once. When the context has not already
 * reported the map, EnsureMetadata marks it seen and then registers the metadata of two related
 * types: the spin-delta type and the date value-changed event args.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebDateTimeInputDescriptionMetadata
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
			{
				return;
				
			}

			// MarkSeen runs before the two nested registrations. When HasMetadata returns true,
			// the method returns early and neither nested registration runs.
			context.MarkSeen(_metadata);
			DatePartDeltasDescriptionMetadata.Register(context);
			WebComponentDateValueChangedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base mask input entries are written first, and the keys below overwrite any that
			// they share.
			WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:DateTimeInput";
			metadata["__tagNameWC"] = "String:igc-date-time-input";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["InputFormat"] = "String";
			metadata["Value"] = "Date";
			metadata["Min"] = "Date";
			metadata["Max"] = "Date";
			metadata["MinValue"] = "Date";
			metadata["MaxValue"] = "Date";
			metadata["DisplayFormat"] = "String";
			// The tag names DatePartDeltas, whose metadata EnsureMetadata registers.
			metadata["SpinDelta"] = "ExportedType:DatePartDeltas";
			metadata["SpinLoop"] = "Boolean";
			metadata["Locale"] = "String";
			metadata["ChangeRef"] = "EventRef::change";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebDateTimeInput", () => new WebDateTimeInputDescription());

			context.Register("WebDateTimeInput", _metadata);
		}
	}
}
