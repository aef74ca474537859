/*
 * Registers StochRSIIndicator. The static table starts from the StrategyBasedIndicator entries and
 * adds Period as an int. It is built only on the first EnsureMetadata call and is then registered
 * alongside a constructor for StochRSIIndicatorDescription.
 */
namespace Infragistics.Controls.Description {

public class StochRSIIndicatorDescriptionMetadata
{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata (TypeDescriptionContext context)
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

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		// Assigned after the base fill, so this int entry wins over any Period key the base
		// entries carry.
		metadata["Period"] = "Number:int";
	}

	/// <summary>Registers the StochRSIIndicatorDescription type to be known as StochRSIIndicator</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("StochRSIIndicator", delegate () { return new StochRSIIndicatorDescription(); });
		context.Register("StochRSIIndicator", _metadata);
	}
}

}
