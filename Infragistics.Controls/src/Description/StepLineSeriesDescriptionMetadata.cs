/*
 * Registers StepLineSeries with the same inherited HorizontalAnchoredCategorySeries entries as
 * StepAreaSeries and no additions. EnsureMetadata must run before the two context calls in
 * Register, because _metadata stays null until its first call fills it.
 */
namespace Infragistics.Controls.Description {

public class StepLineSeriesDescriptionMetadata
{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata (TypeDescriptionContext context)
		{
		    if (_metadata == null)
		    {
		        _metadata = new System.Collections.Generic.Dictionary<string, string>();
		        FillMetadata(_metadata);
		    }

		    // A repeat call with a context that already reports this table returns here, skipping
		    // MarkSeen.
		    if (context.HasMetadata(_metadata))
		    {
		        return;
		    }
		    context.MarkSeen(_metadata);
		}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
	}

	/// <summary>Registers the StepLineSeriesDescription type to be known as StepLineSeries</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("StepLineSeries", delegate () { return new StepLineSeriesDescription(); });
		context.Register("StepLineSeries", _metadata);
	}
}

}
