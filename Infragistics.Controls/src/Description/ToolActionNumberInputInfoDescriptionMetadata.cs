/*
 * Registers ToolActionNumberInputInfo with a TypeDescriptionContext, pairing a factory for
 * ToolActionNumberInputInfoDescription with a static map of all ToolActionInfo entries plus Value.
 * The first EnsureMetadata call creates the map and later calls reuse it, so FillMetadata runs
 * once however many contexts register this type.
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
	public class ToolActionNumberInputInfoDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
			
		}

		internal static new void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["Value"] = "Number:double";
		}

		public static new void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata comes first because context.Register below needs the map it creates.
			EnsureMetadata(context);context.RegisterDescriptionConstructor("ToolActionNumberInputInfo", () =>
			{
				return new Infragistics.Controls.Description.ToolActionNumberInputInfoDescription ();
			});
			
			context.Register("ToolActionNumberInputInfo", _metadata);
		}

		
	}
}

#pragma warning restore 1591
