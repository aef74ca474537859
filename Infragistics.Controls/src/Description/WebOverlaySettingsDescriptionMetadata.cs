/*
 * Builds and registers the type-description metadata for WebOverlaySettings. A static string
 * dictionary maps each property name to a type descriptor, and Register adds that dictionary, with
 * a constructor for WebOverlaySettingsDescription, to a TypeDescriptionContext. EnsureMetadata
 * fills the dictionary on first use. It also registers the position and scroll strategy types that
 * the PositionStrategy and ScrollStrategy entries refer to.
 */
namespace Infragistics.Controls.Description
{
	public class WebOverlaySettingsDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context: it is built once, and each context then receives this same
		/// instance.
		/// </summary>
		static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			// The type is marked before the nested Register calls, so a dependency that registers
			// this type again returns early at the HasMetadata check above.
			context.MarkSeen(_metadata);
			Infragistics.Controls.Description.WebPositionStrategyDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebScrollStrategyDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:OverlaySettings";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Target"] = "Unknown";
			metadata["PositionStrategy"] = "ExportedType:WebPositionStrategy";
			metadata["ScrollStrategy"] = "ExportedType:WebScrollStrategy";
			metadata["Modal"] = "Boolean";
			metadata["CloseOnOutsideClick"] = "Boolean";
			metadata["CloseOnEscape"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// The constructor and dictionary below are registered on every call, even when the
			// context has already seen this type.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebOverlaySettings", () => { return new Infragistics.Controls.Description.WebOverlaySettingsDescription(); });
			context.Register("WebOverlaySettings", _metadata);
		}
	}
}
